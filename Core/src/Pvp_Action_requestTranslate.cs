/*
 * Maps "role_id" and "action" onto a Pvp_Action_request after SetTarget; role_id goes through
 * Convert.ToInt64 so ids beyond the Int32 range fit, while action uses Convert.ToInt32.
 */
using System;
using System.Collections.Generic;

public class Pvp_Action_requestTranslate:RequestTranslate
{
	public PBMessage.Pvp_Action_request target;
	private static Dictionary<string, int> property2type;
	
	public Pvp_Action_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Pvp_Action_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "role_id":
			target.role_id = Convert.ToInt64(value);
			break;
		case "action":
			target.action = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
