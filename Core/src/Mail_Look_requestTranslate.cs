/*
 * Sets the string "id" of a Mail_Look_request after SetTarget; only a string value is kept, any
 * other type becomes null, and other names are ignored.
 */
using System.Collections.Generic;

public class Mail_Look_requestTranslate:RequestTranslate
{
	public PBMessage.Mail_Look_request target;
	private static Dictionary<string, int> property2type;
	
	public Mail_Look_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Mail_Look_request;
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
