/*
 * Copies "mission_id" onto a Mission_Finish_request with Convert.ToInt32 after SetTarget; repeated
 * calls overwrite the field, and names other than "mission_id" change nothing.
 */
using System;
using System.Collections.Generic;

public class Mission_Finish_requestTranslate:RequestTranslate
{
	public PBMessage.Mission_Finish_request target;
	private static Dictionary<string, int> property2type;
	
	public Mission_Finish_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Mission_Finish_request;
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
