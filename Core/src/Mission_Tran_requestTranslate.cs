/*
 * Writes "mission_id" onto a Mission_Tran_request with Convert.ToInt32 after SetTarget; a boolean
 * true stores 1, and any unmatched name falls to the default case.
 */
using System;
using System.Collections.Generic;

public class Mission_Tran_requestTranslate:RequestTranslate
{
	public PBMessage.Mission_Tran_request target;
	private static Dictionary<string, int> property2type;
	
	public Mission_Tran_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Mission_Tran_request;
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
