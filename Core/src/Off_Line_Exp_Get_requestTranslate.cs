/*
 * Writes "type" onto an Off_Line_Exp_Get_request through Convert.ToInt32 after SetTarget; a string
 * such as "2" is parsed to 2, and unknown names leave the message unchanged.
 */
using System;
using System.Collections.Generic;

public class Off_Line_Exp_Get_requestTranslate:RequestTranslate
{
	public PBMessage.Off_Line_Exp_Get_request target;
	private static Dictionary<string, int> property2type;
	
	public Off_Line_Exp_Get_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Off_Line_Exp_Get_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "type":
			target.type = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
