/*
 * Maps "id", "train_num" and "train_type" onto a Role_Elemental_train_request after SetTarget,
 * each via Convert.ToInt32; the calls are independent, so they may come in any order, and a
 * repeated name overwrites the earlier value.
 */
using System;
using System.Collections.Generic;

public class Role_Elemental_train_requestTranslate:RequestTranslate
{
	public PBMessage.Role_Elemental_train_request target;
	private static Dictionary<string, int> property2type;
	
	public Role_Elemental_train_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Role_Elemental_train_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "id":
			target.id = Convert.ToInt32(value);
			break;
		case "train_num":
			target.train_num = Convert.ToInt32(value);
			break;
		case "train_type":
			target.train_type = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
