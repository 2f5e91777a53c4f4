/*
 * Fills "mission_id" and "aim" of a Mission_Finish_NPC_request after SetTarget, both through
 * Convert.ToInt32; the two calls are independent, so they may arrive in either order and either
 * may be absent.
 */
using System;
using System.Collections.Generic;

public class Mission_Finish_NPC_requestTranslate:RequestTranslate
{
	public PBMessage.Mission_Finish_NPC_request target;
	private static Dictionary<string, int> property2type;
	
	public Mission_Finish_NPC_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Mission_Finish_NPC_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "mission_id":
			target.mission_id = Convert.ToInt32(value);
			break;
		case "aim":
			target.aim = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
