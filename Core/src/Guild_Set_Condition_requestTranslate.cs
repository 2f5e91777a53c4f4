/*
 * Fills "limit_lv" and "is_auto" of a Guild_Set_Condition_request, both through Convert.ToInt32,
 * so a boolean true stores 1 and false stores 0; SetTarget must run first.
 */
using System;
using System.Collections.Generic;

public class Guild_Set_Condition_requestTranslate:RequestTranslate
{
	public PBMessage.Guild_Set_Condition_request target;
	private static Dictionary<string, int> property2type;
	
	public Guild_Set_Condition_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Guild_Set_Condition_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "limit_lv":
			target.limit_lv = Convert.ToInt32(value);
			break;
		case "is_auto":
			target.is_auto = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
