/*
 * Fills the id of an Activity_Rank_Info_request after SetTarget has stored it; Translate ignores
 * names other than "id", and Clear leaves the target untouched.
 */
using System;
using PBMessage;
using UnityEngine;

public class Activity_Rank_Info_requestTranslate : RequestTranslate
{
	public Activity_Rank_Info_request target;
	public Activity_Rank_Info_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Activity_Rank_Info_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "id":
				target.id = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
