/*
 * Fills a Guild_Invite_Cancel_request field by name: SetTarget must come first, then Translate
 * converts "guild_id" with Convert.ToInt64 so 64-bit ids fit, and unknown names do nothing.
 */
using System;
using System.Collections.Generic;

public class Guild_Invite_Cancel_requestTranslate:RequestTranslate
{
	public PBMessage.Guild_Invite_Cancel_request target;
	private static Dictionary<string, int> property2type;
	
	public Guild_Invite_Cancel_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Guild_Invite_Cancel_request;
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
