/*
 * Sets "id" and "index" on a Rank_request after SetTarget, each via Convert.ToInt32; the fields
 * are set independently, so a name never passed leaves that field at its prior value.
 */
using System;
using System.Collections.Generic;

public class Rank_requestTranslate:RequestTranslate
{
	public PBMessage.Rank_request target;
	private static Dictionary<string, int> property2type;
	
	public Rank_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Rank_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "id":
			target.id = Convert.ToInt32(value);
			break;
		case "index":
			target.index = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
