/*
 * Sets is_auto on a Change_Auto_request as an int; a bool value converts to 1 or 0 through
 * Convert.ToInt32.
 */
using System;
using PBMessage;
using UnityEngine;

public class Change_Auto_requestTranslate : RequestTranslate
{
	public Change_Auto_request target;
	public Change_Auto_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Change_Auto_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "is_auto":
				target.is_auto = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
