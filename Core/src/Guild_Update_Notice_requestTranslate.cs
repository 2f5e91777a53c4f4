/*
 * Places the "notice" string on a Guild_Update_Notice_request after SetTarget; the value is cast
 * with as, so only strings survive, and every other name is dropped.
 */
using System.Collections.Generic;

public class Guild_Update_Notice_requestTranslate:RequestTranslate
{
	public PBMessage.Guild_Update_Notice_request target;
	private static Dictionary<string, int> property2type;
	
	public Guild_Update_Notice_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Guild_Update_Notice_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "notice":
			target.notice = value as string;
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
