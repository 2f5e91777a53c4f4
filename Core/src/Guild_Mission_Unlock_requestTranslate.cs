/*
 * Sets "loc" on a Guild_Mission_Unlock_request through Convert.ToInt32 once SetTarget has stored
 * the message; a null value becomes 0 and unmatched names are skipped.
 */
using System;
using System.Collections.Generic;

public class Guild_Mission_Unlock_requestTranslate:RequestTranslate
{
	public PBMessage.Guild_Mission_Unlock_request target;
	private static Dictionary<string, int> property2type;
	
	public Guild_Mission_Unlock_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Guild_Mission_Unlock_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "loc":
			target.loc = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
