/*
 * Stores "id" on a Guild_Tech_Up_Lv_request via Convert.ToInt32 after SetTarget; if SetTarget
 * received another type, target is null and a matching name throws NullReferenceException.
 */
using System;
using System.Collections.Generic;

public class Guild_Tech_Up_Lv_requestTranslate:RequestTranslate
{
	public PBMessage.Guild_Tech_Up_Lv_request target;
	private static Dictionary<string, int> property2type;
	
	public Guild_Tech_Up_Lv_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Guild_Tech_Up_Lv_request;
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
