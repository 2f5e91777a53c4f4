/*
 * Fills "scene" and "sceneOnlyId" of an OnEnterScene_request after SetTarget, each via
 * Convert.ToInt32; names are matched exactly, so a lowercase "sceneonlyid" would be ignored.
 */
using System;
using System.Collections.Generic;

public class OnEnterScene_requestTranslate:RequestTranslate
{
	public PBMessage.OnEnterScene_request target;
	private static Dictionary<string, int> property2type;
	
	public OnEnterScene_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.OnEnterScene_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "scene":
			target.scene = Convert.ToInt32(value);
			break;
		case "sceneOnlyId":
			target.sceneOnlyId = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
