/*
 * Maps "onlyId", "num" and "target" onto an Item_use_effect_request after SetTarget, all with
 * Convert.ToInt32.
 */
using System;
using System.Collections.Generic;

public class Item_use_effect_requestTranslate:RequestTranslate
{
	public PBMessage.Item_use_effect_request target;
	private static Dictionary<string, int> property2type;
	
	public Item_use_effect_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Item_use_effect_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "onlyId":
			target.onlyId = Convert.ToInt32(value);
			break;
		case "num":
			target.num = Convert.ToInt32(value);
			break;
		// This name writes the message's own target field, not this class's target reference,
		// which stays pointing at the message.
		case "target":
			target.target = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
