/*
 * Gathers long ids for a Draw_friend_tili_request, passing one converted element per "ids" call to
 * SetList; Clear empties the list when a target and list exist.
 */
using System;
using PBMessage;
using UnityEngine;

public class Draw_friend_tili_requestTranslate : RequestTranslate
{
	public Draw_friend_tili_request target;
	public Draw_friend_tili_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Draw_friend_tili_request;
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
