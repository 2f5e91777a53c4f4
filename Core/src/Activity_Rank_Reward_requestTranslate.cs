/*
 * Fills index and id of an Activity_Rank_Reward_request, one Translate call per field, after
 * SetTarget stores the request.
 */
using System;
using PBMessage;
using UnityEngine;

public class Activity_Rank_Reward_requestTranslate : RequestTranslate
{
	public Activity_Rank_Reward_request target;
	public Activity_Rank_Reward_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Activity_Rank_Reward_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "index":
				// Convert.ToInt32 rounds a double half to even, so 2.5 becomes 2 and 3.5 becomes
				// 4.
				target.index = Convert.ToInt32(value); 
				break;
			case "id":
				target.id = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
