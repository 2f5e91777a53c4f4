/*
 * Copies "instance_id" onto a Personal_Boss_Look_Rank_request with Convert.ToInt32 once SetTarget
 * has run; null stores 0, and a value outside the Int32 range throws OverflowException.
 */
using System;
using System.Collections.Generic;

public class Personal_Boss_Look_Rank_requestTranslate:RequestTranslate
{
	public PBMessage.Personal_Boss_Look_Rank_request target;
	private static Dictionary<string, int> property2type;
	
	public Personal_Boss_Look_Rank_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Personal_Boss_Look_Rank_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "instance_id":
			target.instance_id = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
