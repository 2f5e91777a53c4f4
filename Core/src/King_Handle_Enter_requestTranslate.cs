/*
 * Writes "type" to a King_Handle_Enter_request through Convert.ToInt32 after SetTarget has cast
 * and stored the message; names other than "type" fall to the empty default case.
 */
using System;
using System.Collections.Generic;

public class King_Handle_Enter_requestTranslate:RequestTranslate
{
	public PBMessage.King_Handle_Enter_request target;
	private static Dictionary<string, int> property2type;
	
	public King_Handle_Enter_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.King_Handle_Enter_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "type":
			target.type = Convert.ToInt32(value);
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
