/*
 * Sets "mission_id" on a Mission_Cancel_request through Convert.ToInt32 after SetTarget; if
 * SetTarget got a different type, target stays null and this name throws NullReferenceException.
 */
using System;
using System.Collections.Generic;

public class Mission_Cancel_requestTranslate:RequestTranslate
{
	public PBMessage.Mission_Cancel_request target;
	private static Dictionary<string, int> property2type;
	
	public Mission_Cancel_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Mission_Cancel_request;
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
