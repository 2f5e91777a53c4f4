/*
 * Sets the long id of a Delete_friend_request; a null value converts to 0 rather than throwing.
 */
using System;
using PBMessage;
using UnityEngine;

public class Delete_friend_requestTranslate : RequestTranslate
{
	public Delete_friend_request target;
	public Delete_friend_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Delete_friend_request;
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
