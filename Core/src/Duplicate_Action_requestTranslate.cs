/*
 * Sets the action field of a Duplicate_Action_request as an int; names other than "action" are
 * ignored and Clear changes nothing.
 */
using System;
using PBMessage;
using UnityEngine;

public class Duplicate_Action_requestTranslate : RequestTranslate
{
	public Duplicate_Action_request target;
	public Duplicate_Action_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Duplicate_Action_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "action":
				target.action = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
