/*
 * Fills "role_id" and "type" of a Pvp_Invite_request after SetTarget; role_id is converted to a
 * 64-bit integer and type to a 32-bit one, and other names are skipped.
 */
using System;
using System.Collections.Generic;

public class Pvp_Invite_requestTranslate:RequestTranslate
{
	public PBMessage.Pvp_Invite_request target;
	private static Dictionary<string, int> property2type;
	
	public Pvp_Invite_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Pvp_Invite_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "role_id":
			target.role_id = Convert.ToInt64(value);
			break;
		case "type":
			target.type = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
