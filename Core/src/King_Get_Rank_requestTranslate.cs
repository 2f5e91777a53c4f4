/*
 * Copies "page" onto a King_Get_Rank_request with Convert.ToInt32 after SetTarget; a double 3.7
 * would round to 4, and unknown names leave the message unchanged.
 */
using System;
using System.Collections.Generic;

public class King_Get_Rank_requestTranslate:RequestTranslate
{
	public PBMessage.King_Get_Rank_request target;
	private static Dictionary<string, int> property2type;
	
	public King_Get_Rank_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.King_Get_Rank_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "page":
			target.page = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
