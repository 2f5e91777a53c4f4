/*
 * Sets only_id on a Chat_Get_Info_request through Convert.ToInt32 once SetTarget has stored the
 * request; Clear has no lists to empty.
 */
using System;
using PBMessage;
using UnityEngine;

public class Chat_Get_Info_requestTranslate : RequestTranslate
{
	public Chat_Get_Info_request target;
	public Chat_Get_Info_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Chat_Get_Info_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "only_id":
				target.only_id = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
