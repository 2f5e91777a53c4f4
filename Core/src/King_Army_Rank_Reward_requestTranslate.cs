/*
 * Sets "id" on a King_Army_Rank_Reward_request via Convert.ToInt32 once SetTarget has run; a null
 * value stores 0 and a value above Int32.MaxValue throws OverflowException.
 */
using System;
using System.Collections.Generic;

public class King_Army_Rank_Reward_requestTranslate:RequestTranslate
{
	public PBMessage.King_Army_Rank_Reward_request target;
	private static Dictionary<string, int> property2type;
	
	public King_Army_Rank_Reward_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.King_Army_Rank_Reward_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "id":
			target.id = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
