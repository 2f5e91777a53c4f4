/*
 * Copies "id" onto a Reborn_Help_request after SetTarget, using Convert.ToInt64 so values up to
 * Int64.MaxValue fit; other names are ignored.
 */
using System;
using System.Collections.Generic;

public class Reborn_Help_requestTranslate:RequestTranslate
{
	public PBMessage.Reborn_Help_request target;
	private static Dictionary<string, int> property2type;
	
	public Reborn_Help_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Reborn_Help_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "id":
			target.id = Convert.ToInt64(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
