/*
 * Sets eleId and skillId of an Elemental_Talend_Up_request after SetTarget; a value such as 7.5
 * rounds to 8 through Convert.ToInt32.
 */
using System;
using PBMessage;
using UnityEngine;

public class Elemental_Talend_Up_requestTranslate : RequestTranslate
{
	public Elemental_Talend_Up_request target;
	public Elemental_Talend_Up_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Elemental_Talend_Up_request;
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
