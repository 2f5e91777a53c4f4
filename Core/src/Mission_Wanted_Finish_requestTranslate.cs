/*
 * Copies "loc" onto a Mission_Wanted_Finish_request via Convert.ToInt32 after SetTarget; a long
 * value larger than Int32.MaxValue throws OverflowException instead of being truncated.
 */
using System;
using System.Collections.Generic;

public class Mission_Wanted_Finish_requestTranslate:RequestTranslate
{
	public PBMessage.Mission_Wanted_Finish_request target;
	private static Dictionary<string, int> property2type;
	
	public Mission_Wanted_Finish_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Mission_Wanted_Finish_request;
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
