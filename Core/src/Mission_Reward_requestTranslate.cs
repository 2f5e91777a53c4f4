/*
 * Maps "mission_id" and "index" onto a Mission_Reward_request after SetTarget, both via
 * Convert.ToInt32; a fractional index such as 1.5 rounds to the even value 2.
 */
using System;
using System.Collections.Generic;

public class Mission_Reward_requestTranslate:RequestTranslate
{
	public PBMessage.Mission_Reward_request target;
	private static Dictionary<string, int> property2type;
	
	public Mission_Reward_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Mission_Reward_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "mission_id":
			target.mission_id = Convert.ToInt32(value);
			break;
		case "index":
			target.index = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
