/*
 * Writes "logo" onto a Guild_Update_Logo_request via Convert.ToInt32 after SetTarget; a string
 * value such as "5" is parsed to 5, and an unparsable one throws FormatException.
 */
using System;
using System.Collections.Generic;

public class Guild_Update_Logo_requestTranslate:RequestTranslate
{
	public PBMessage.Guild_Update_Logo_request target;
	private static Dictionary<string, int> property2type;
	
	public Guild_Update_Logo_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Guild_Update_Logo_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "logo":
			target.logo = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
