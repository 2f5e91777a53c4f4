/*
 * Fills a Duplicate_Enter_request: "type" sets one int, while each "param" call adds one int
 * through SetList. Clear empties param but keeps type.
 */
using System;
using PBMessage;
using UnityEngine;

public class Duplicate_Enter_requestTranslate : RequestTranslate
{
	public Duplicate_Enter_request target;
	public Duplicate_Enter_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Duplicate_Enter_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "type":
				target.type = Convert.ToInt32(value); 
				break;
			case "param":
				this.SetList<int>(target.param, Convert.ToInt32(value));
				break;
		}
	}
	public override void Clear ()
	{
		if (target != null && target.param != null) {
			target.param.Clear();
		}
	}
}
