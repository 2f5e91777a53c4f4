/*
 * Sets the id of a Click_FuncMoveNpc_request, converted with Convert.ToInt64, so values beyond the
 * int range are kept whole.
 */
using System;
using PBMessage;
using UnityEngine;

public class Click_FuncMoveNpc_requestTranslate : RequestTranslate
{
	public Click_FuncMoveNpc_request target;
	public Click_FuncMoveNpc_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Click_FuncMoveNpc_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "id":
				target.id = Convert.ToInt64(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
