/*
 * Sets "id" on a Guild_Up_Level_request with Convert.ToInt32 after SetTarget; a repeated "id"
 * overwrites the earlier value, and other names are ignored.
 */
using System;
using System.Collections.Generic;

public class Guild_Up_Level_requestTranslate:RequestTranslate
{
	public PBMessage.Guild_Up_Level_request target;
	private static Dictionary<string, int> property2type;
	
	public Guild_Up_Level_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Guild_Up_Level_request;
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
