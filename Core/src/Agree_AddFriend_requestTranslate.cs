/*
 * Gathers long ids for an Agree_AddFriend_request, one element per "ids" Translate call through
 * SetList; Clear empties target.ids when both target and list exist.
 */
using System;
using PBMessage;
using UnityEngine;

public class Agree_AddFriend_requestTranslate : RequestTranslate
{
	public Agree_AddFriend_request target;
	public Agree_AddFriend_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Agree_AddFriend_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "ids":
				this.SetList<long>(target.ids, Convert.ToInt64(value));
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
