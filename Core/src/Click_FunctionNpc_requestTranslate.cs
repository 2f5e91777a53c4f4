/*
 * Sets guid and funcId of a Click_FunctionNpc_request, both as int; a value past the int range,
 * such as 3000000000, makes Convert.ToInt32 throw OverflowException.
 */
using System;
using PBMessage;
using UnityEngine;

public class Click_FunctionNpc_requestTranslate : RequestTranslate
{
	public Click_FunctionNpc_request target;
	public Click_FunctionNpc_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Click_FunctionNpc_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "guid":
				target.guid = Convert.ToInt32(value); 
				break;
			case "funcId":
				target.funcId = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
