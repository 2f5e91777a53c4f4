/*
 * Sets eleId and skillId on an Elemental_Talend_Start_request, converting each with
 * Convert.ToInt32; a value of true converts to 1, and null to 0.
 */
using System;
using PBMessage;
using UnityEngine;

public class Elemental_Talend_Start_requestTranslate : RequestTranslate
{
	public Elemental_Talend_Start_request target;
	public Elemental_Talend_Start_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Elemental_Talend_Start_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "eleId":
				target.eleId = Convert.ToInt32(value); 
				break;
			case "skillId":
				target.skillId = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
