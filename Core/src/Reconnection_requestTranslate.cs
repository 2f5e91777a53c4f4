/*
 * Fills "login_accounts", "id" and "token" of a Reconnection_request after SetTarget; the two text
 * fields use an as-cast, storing null for non-strings, and id is converted with Convert.ToInt64.
 */
using System;
using System.Collections.Generic;

public class Reconnection_requestTranslate:RequestTranslate
{
	public PBMessage.Reconnection_request target;
	private static Dictionary<string, int> property2type;
	
	public Reconnection_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Reconnection_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "login_accounts":
			target.login_accounts = value as string;
			break;
		case "id":
			target.id = Convert.ToInt64(value);
			break;
		case "token":
			target.token = value as string;
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
