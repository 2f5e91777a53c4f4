/*
 * Copies named values into an Activity_Panel_Open_request: SetTarget stores the request, then
 * Translate converts an "id" value to int and ignores any other name.
 */
using System;
using PBMessage;
using UnityEngine;

public class Activity_Panel_Open_requestTranslate : RequestTranslate
{
	public Activity_Panel_Open_request target;
	public Activity_Panel_Open_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Activity_Panel_Open_request;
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
