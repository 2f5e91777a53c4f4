/*
 * Fills "type", "pos" and "tpos" of a Role_Replace_Skill_request after SetTarget, all through
 * Convert.ToInt32; a string "3" becomes 3, null becomes 0, and unparsable text throws
 * FormatException.
 */
using System;
using System.Collections.Generic;

public class Role_Replace_Skill_requestTranslate:RequestTranslate
{
	public PBMessage.Role_Replace_Skill_request target;
	private static Dictionary<string, int> property2type;
	
	public Role_Replace_Skill_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Role_Replace_Skill_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "type":
			target.type = Convert.ToInt32(value);
			break;
		case "pos":
			target.pos = Convert.ToInt32(value);
			break;
		case "tpos":
			target.tpos = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
