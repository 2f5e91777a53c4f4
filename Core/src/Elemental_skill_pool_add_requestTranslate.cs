/*
 * Sets skillId on an Elemental_skill_pool_add_request as an int; SetTarget must be called first,
 * otherwise target is null when Translate assigns.
 */
using System;
using PBMessage;
using UnityEngine;

public class Elemental_skill_pool_add_requestTranslate : RequestTranslate
{
	public Elemental_skill_pool_add_request target;
	public Elemental_skill_pool_add_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Elemental_skill_pool_add_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "skillId":
				target.skillId = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
