/*
 * Copies "id" and "num" onto a Guild_Shop_Buy_request after SetTarget; Convert.ToInt32 rounds
 * fractional inputs to the nearest even integer, so 2.5 becomes 2, and throws OverflowException
 * beyond the Int32 range.
 */
using System;
using System.Collections.Generic;

public class Guild_Shop_Buy_requestTranslate:RequestTranslate
{
	public PBMessage.Guild_Shop_Buy_request target;
	private static Dictionary<string, int> property2type;
	
	public Guild_Shop_Buy_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Guild_Shop_Buy_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "id":
			target.id = Convert.ToInt32(value);
			break;
		case "num":
			target.num = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
