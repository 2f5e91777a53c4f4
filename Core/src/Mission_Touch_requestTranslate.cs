/*
 * Sets "mission_id" on a Mission_Touch_request through Convert.ToInt32 once SetTarget has run;
 * strings are parsed, null gives 0, and unparsable text throws FormatException.
 */
using System;
using System.Collections.Generic;

public class Mission_Touch_requestTranslate:RequestTranslate
{
	public PBMessage.Mission_Touch_request target;
	private static Dictionary<string, int> property2type;
	
	public Mission_Touch_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Mission_Touch_request;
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
