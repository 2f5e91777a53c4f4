/*
 * Copies values onto a RoleSysTemSet_request: SetTarget stores the message, then each Translate
 * call sets one of thirteen named integer fields. Every field goes through Convert.ToInt32, so a
 * boolean value stores 1 or 0 and a null value stores 0.
 */
using System;
using System.Collections.Generic;

public class RoleSysTemSet_requestTranslate:RequestTranslate
{
	public PBMessage.RoleSysTemSet_request target;
	private static Dictionary<string, int> property2type;
	
	public RoleSysTemSet_requestTranslate(){
	}
	
	public override void SetTarget(object target){
		this.target = target as PBMessage.RoleSysTemSet_request;
	}
	
	public override void Translate(string name,object value){
		switch(name){
		case "music":
			target.music = Convert.ToInt32(value);
			break;
		case "sound":
			target.sound = Convert.ToInt32(value);
			break;
		case "withScreen":
			target.withScreen = Convert.ToInt32(value);
			break;
		case "effectQuality":
			target.effectQuality = Convert.ToInt32(value);
			break;
		case "otherEffect":
			target.otherEffect = Convert.ToInt32(value);
			break;
		case "zhaohuanEle":
			target.zhaohuanEle = Convert.ToInt32(value);
			break;
		case "bansengEle":
			target.bansengEle = Convert.ToInt32(value);
			break;
		case "title":
			target.title = Convert.ToInt32(value);
			break;
		case "autoTask":
			target.autoTask = Convert.ToInt32(value);
			break;
		case "autoTarget":
			target.autoTarget = Convert.ToInt32(value);
			break;
		case "skillSprint":
			target.skillSprint = Convert.ToInt32(value);
			break;
		case "showExp":
			target.showExp = Convert.ToInt32(value);
			break;
		case "showHurt":
			target.showHurt = Convert.ToInt32(value);
			break;
		// A name not among the cases, including one differing only in letter case, is ignored
		// without an error.
		default:
			break;
		}
	}
	
	public override void Clear(){
	}
}
