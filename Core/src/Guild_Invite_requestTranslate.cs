/*
 * Writes "guild_id" onto a Guild_Invite_request as a 64-bit integer once SetTarget has set the
 * message; other names fall to the default case and change nothing.
 */
using System;
using System.Collections.Generic;

public class Guild_Invite_requestTranslate:RequestTranslate
{
	public PBMessage.Guild_Invite_request target;
	private static Dictionary<string, int> property2type;
	
	public Guild_Invite_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Guild_Invite_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "guild_id":
			target.guild_id = Convert.ToInt64(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
