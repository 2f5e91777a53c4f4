/*
 * Fills "type" and "id" of a Handbook_reward_request, each through Convert.ToInt32, once SetTarget
 * has stored the message; the switch matches names case-sensitively, so "Type" is ignored.
 */
using System;
using System.Collections.Generic;

public class Handbook_reward_requestTranslate:RequestTranslate
{
	public PBMessage.Handbook_reward_request target;
	private static Dictionary<string, int> property2type;
	
	public Handbook_reward_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Handbook_reward_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "type":
			target.type = Convert.ToInt32(value);
			break;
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
