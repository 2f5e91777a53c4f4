/*
 * Sets funcId on a Charge_activity_request; a string such as "12" is parsed to 12, while a
 * non-numeric string throws FormatException.
 */
using System;
using PBMessage;
using UnityEngine;

public class Charge_activity_requestTranslate : RequestTranslate
{
	public Charge_activity_request target;
	public Charge_activity_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Charge_activity_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "funcId":
				target.funcId = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
