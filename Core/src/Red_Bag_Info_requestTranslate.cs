/*
 * Sets "id" on a Red_Bag_Info_request through Convert.ToInt32 after SetTarget; a double 4.5 rounds
 * to 4, and any other name leaves the message untouched.
 */
using System;
using System.Collections.Generic;

public class Red_Bag_Info_requestTranslate:RequestTranslate
{
	public PBMessage.Red_Bag_Info_request target;
	private static Dictionary<string, int> property2type;
	
	public Red_Bag_Info_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Red_Bag_Info_request;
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
