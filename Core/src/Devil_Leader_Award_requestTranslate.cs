/*
 * Sets id and leaderId on a Devil_Leader_Award_request; names are matched case-sensitively, so
 * "leaderid" falls through the switch and is ignored.
 */
using System;
using PBMessage;
using UnityEngine;

public class Devil_Leader_Award_requestTranslate : RequestTranslate
{
	public Devil_Leader_Award_request target;
	public Devil_Leader_Award_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Devil_Leader_Award_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "id":
				target.id = Convert.ToInt32(value); 
				break;
			case "leaderId":
				target.leaderId = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
