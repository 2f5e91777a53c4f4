/*
 * Sets the long id of an Add_black_friend_request; Convert.ToInt64 parses numeric strings, and a
 * null value becomes 0.
 */
using System;
using PBMessage;
using UnityEngine;

public class Add_black_friend_requestTranslate : RequestTranslate
{
	public Add_black_friend_request target;
	public Add_black_friend_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Add_black_friend_request;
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
