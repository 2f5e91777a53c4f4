/*
 * Sets "id" on a Mission_Wanted_Reward_request with Convert.ToInt32 once SetTarget has stored the
 * message; a null value stores 0, and names other than "id" are ignored.
 */
using System;
using System.Collections.Generic;

public class Mission_Wanted_Reward_requestTranslate:RequestTranslate
{
	public PBMessage.Mission_Wanted_Reward_request target;
	private static Dictionary<string, int> property2type;
	
	public Mission_Wanted_Reward_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Mission_Wanted_Reward_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "id":
			target.id = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
