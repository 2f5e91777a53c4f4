/*
 * Sets the int id of a Duplicate_Touch_Action_request after SetTarget has stored it; a string "7"
 * becomes 7, and other names are ignored.
 */
using System;
using PBMessage;
using UnityEngine;

public class Duplicate_Touch_Action_requestTranslate : RequestTranslate
{
	public Duplicate_Touch_Action_request target;
	public Duplicate_Touch_Action_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Duplicate_Touch_Action_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "id":
				target.id = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
