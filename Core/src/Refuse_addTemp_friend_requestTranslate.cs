/*
 * Writes "id" onto a Refuse_addTemp_friend_request with Convert.ToInt64 once SetTarget has stored
 * it, so 64-bit ids fit; a null value stores 0 and other names are skipped.
 */
using System;
using System.Collections.Generic;

public class Refuse_addTemp_friend_requestTranslate:RequestTranslate
{
	public PBMessage.Refuse_addTemp_friend_request target;
	private static Dictionary<string, int> property2type;
	
	public Refuse_addTemp_friend_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Refuse_addTemp_friend_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "id":
			target.id = Convert.ToInt64(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
