/*
 * Sets id and type of an Ele_gift_reward_request, one per Translate call; both convert through
 * Convert.ToInt32, and there are no list fields to clear.
 */
using System;
using PBMessage;
using UnityEngine;

public class Ele_gift_reward_requestTranslate : RequestTranslate
{
	public Ele_gift_reward_request target;
	public Ele_gift_reward_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Ele_gift_reward_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "id":
				target.id = Convert.ToInt32(value); 
				break;
			case "type":
				target.type = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
