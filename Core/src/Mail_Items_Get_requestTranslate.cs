/*
 * Copies "id" onto a Mail_Items_Get_request as a string after SetTarget; the id is not converted,
 * so a numeric value such as 42 stores null.
 */
using System.Collections.Generic;

public class Mail_Items_Get_requestTranslate:RequestTranslate
{
	public PBMessage.Mail_Items_Get_request target;
	private static Dictionary<string, int> property2type;
	
	public Mail_Items_Get_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Mail_Items_Get_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "id":
			target.id = value as string;
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
