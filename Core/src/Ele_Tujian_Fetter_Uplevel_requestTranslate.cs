/*
 * Sets the id of an Ele_Tujian_Fetter_Uplevel_request as an int; the request must be stored
 * through SetTarget first, because Translate does not check target for null.
 */
using System;
using PBMessage;
using UnityEngine;

public class Ele_Tujian_Fetter_Uplevel_requestTranslate : RequestTranslate
{
	public Ele_Tujian_Fetter_Uplevel_request target;
	public Ele_Tujian_Fetter_Uplevel_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Ele_Tujian_Fetter_Uplevel_request;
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
