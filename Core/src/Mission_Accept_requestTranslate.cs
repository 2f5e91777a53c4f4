/*
 * Writes "mission_id" onto a Mission_Accept_request via Convert.ToInt32 once SetTarget has stored
 * it; a null value yields 0 and a text value like "12" yields 12.
 */
using System;
using System.Collections.Generic;

public class Mission_Accept_requestTranslate:RequestTranslate
{
	public PBMessage.Mission_Accept_request target;
	private static Dictionary<string, int> property2type;
	
	public Mission_Accept_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Mission_Accept_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "mission_id":
			target.mission_id = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
