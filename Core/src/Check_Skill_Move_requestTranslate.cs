/*
 * Fills a Check_Skill_Move_request: id converts to long, while skillId, x, y and face convert to
 * int, each set by its own Translate call after SetTarget.
 */
using System;
using PBMessage;
using UnityEngine;

public class Check_Skill_Move_requestTranslate : RequestTranslate
{
	public Check_Skill_Move_request target;
	public Check_Skill_Move_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Check_Skill_Move_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "id":
				// Convert.ToInt64 accepts values past the int range, such as 5000000000.
				target.id = Convert.ToInt64(value); 
				break;
			case "skillId":
				target.skillId = Convert.ToInt32(value); 
				break;
			case "x":
				target.x = Convert.ToInt32(value); 
				break;
			case "y":
				target.y = Convert.ToInt32(value); 
				break;
			case "face":
				target.face = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
