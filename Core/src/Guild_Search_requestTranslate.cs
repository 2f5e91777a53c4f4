/*
 * Copies the "name" string onto a Guild_Search_request set by SetTarget; because of the as-cast, a
 * value that is not a string stores null rather than throwing.
 */
using System.Collections.Generic;

public class Guild_Search_requestTranslate:RequestTranslate
{
	public PBMessage.Guild_Search_request target;
	private static Dictionary<string, int> property2type;
	
	public Guild_Search_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Guild_Search_request;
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
