/*
 * Copies "name" onto a Guild_Update_Name_request set by SetTarget; non-string values become null
 * through the as-cast, and names other than "name" are ignored.
 */
using System.Collections.Generic;

public class Guild_Update_Name_requestTranslate:RequestTranslate
{
	public PBMessage.Guild_Update_Name_request target;
	private static Dictionary<string, int> property2type;
	
	public Guild_Update_Name_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Guild_Update_Name_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "name":
			target.name = value as string;
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
