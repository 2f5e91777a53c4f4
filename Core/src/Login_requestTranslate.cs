/*
 * Fills a Login_request field by field: SetTarget stores the message, then each Translate call
 * routes one named value to its field. Text fields use an as-cast, so a non-string stores null;
 * numeric fields go through Convert.ToInt32, which stores 0 for null and throws on unparsable
 * text.
 */
using System;
using System.Collections.Generic;

public class Login_requestTranslate:RequestTranslate
{
	public PBMessage.Login_request target;
	private static Dictionary<string, int> property2type;
	
	public Login_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.Login_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		// Names are matched exactly and case-sensitively, so "Token" would reach the default case
		// and be ignored.
		case "login_accounts":
			target.login_accounts = value as string;
			break;
		case "pfType":
			target.pfType = Convert.ToInt32(value);
			break;
		case "brand":
			target.brand = value as string;
			break;
		case "channel":
			target.channel = value as string;
			break;
		case "gender":
			target.gender = Convert.ToInt32(value);
			break;
		case "netType":
			target.netType = Convert.ToInt32(value);
			break;
		case "operators":
			target.operators = value as string;
			break;
		case "osVersion":
			target.osVersion = value as string;
			break;
		case "province":
			target.province = value as string;
			break;
		case "resolution":
			target.resolution = value as string;
			break;
		case "age":
			target.age = Convert.ToInt32(value);
			break;
		case "version":
			target.version = value as string;
			break;
		case "sid":
			target.sid = Convert.ToInt32(value);
			break;
		case "token":
			target.token = value as string;
			break;
		// Converted to a 32-bit int here; an id above Int32.MaxValue throws OverflowException.
		case "id":
			target.id = Convert.ToInt32(value);
			break;
		case "appid":
			target.appid = Convert.ToInt32(value);
			break;
		case "sign":
			target.sign = value as string;
			break;
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
