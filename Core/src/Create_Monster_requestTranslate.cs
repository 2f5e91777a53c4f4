/*
 * Accumulates int ids for a Create_Monster_request through SetList, one per "ids" call; Clear
 * empties the list only when both target and list are non-null.
 */
using System;
using PBMessage;
using UnityEngine;

public class Create_Monster_requestTranslate : RequestTranslate
{
	public Create_Monster_request target;
	public Create_Monster_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Create_Monster_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "ids":
				this.SetList<int>(target.ids, Convert.ToInt32(value));
				break;
		}
	}
	public override void Clear ()
	{
		if (target != null && target.ids != null) {
			target.ids.Clear();
		}
	}
}
