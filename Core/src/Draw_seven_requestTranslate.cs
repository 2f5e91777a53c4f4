/*
 * Sets the day of a Draw_seven_request from Translate("day", value); SetTarget given any other
 * type leaves target null.
 */
using System;
using PBMessage;
using UnityEngine;

public class Draw_seven_requestTranslate : RequestTranslate
{
	public Draw_seven_request target;
	public Draw_seven_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Draw_seven_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "day":
				target.day = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
