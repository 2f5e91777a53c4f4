/*
 * Maps the names "loc" and "action" onto a Guild_Mission_Action_request after SetTarget, each
 * converted with Convert.ToInt32; a name matching neither case leaves the message untouched.
 */
using System;
using System.Collections.Generic;

public class Guild_Mission_Action_requestTranslate:RequestTranslate
{
	public PBMessage.Guild_Mission_Action_request target;
	private static Dictionary<string, int> property2type;
	
	public Guild_Mission_Action_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Guild_Mission_Action_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "loc":
			// A null value stores 0, the same as an explicit zero.
			target.loc = Convert.ToInt32(value);
			break;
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
