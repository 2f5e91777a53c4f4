/*
 * Sets the pk field of a Change_PkModel_request from a Translate("pk", value) call; other names
 * leave the request unchanged.
 */
using System;
using PBMessage;
using UnityEngine;

public class Change_PkModel_requestTranslate : RequestTranslate
{
	public Change_PkModel_request target;
	public Change_PkModel_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Change_PkModel_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "pk":
				target.pk = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
