/*
 * Copies named values onto a Guild_Hope_request: after SetTarget, each Translate call matching
 * "ele_id" stores it via Convert.ToInt32, and any other name is ignored.
 */
using System;
using System.Collections.Generic;

public class Guild_Hope_requestTranslate:RequestTranslate
{
	public PBMessage.Guild_Hope_request target;
	private static Dictionary<string, int> property2type;
	
	public Guild_Hope_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Guild_Hope_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "ele_id":
			target.ele_id = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
