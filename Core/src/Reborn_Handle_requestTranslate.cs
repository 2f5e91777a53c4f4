/*
 * Writes "action" onto a Reborn_Handle_request through Convert.ToInt32 once SetTarget has stored
 * it; null gives 0 and unmatched names fall to the empty default case.
 */
using System;
using System.Collections.Generic;

public class Reborn_Handle_requestTranslate:RequestTranslate
{
	public PBMessage.Reborn_Handle_request target;
	private static Dictionary<string, int> property2type;
	
	public Reborn_Handle_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Reborn_Handle_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "action":
			target.action = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
