/*
 * Puts "content" onto a Guild_Send_Mail_All_request after SetTarget; the value is cast with as, so
 * a non-string value such as a number leaves content null instead of throwing.
 */
using System.Collections.Generic;

public class Guild_Send_Mail_All_requestTranslate:RequestTranslate
{
	public PBMessage.Guild_Send_Mail_All_request target;
	private static Dictionary<string, int> property2type;
	
	public Guild_Send_Mail_All_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Guild_Send_Mail_All_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "content":
			target.content = value as string;
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
