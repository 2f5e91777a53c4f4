/*
 * Sets elementalId and skillId of an Elemental_studySkill_request, one per Translate call; a
 * double such as 12.5 rounds to 12 under Convert.ToInt32's half-to-even rule.
 */
using System;
using PBMessage;
using UnityEngine;

public class Elemental_studySkill_requestTranslate : RequestTranslate
{
	public Elemental_studySkill_request target;
	public Elemental_studySkill_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Elemental_studySkill_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "elementalId":
				target.elementalId = Convert.ToInt32(value); 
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
