/*
 * Sets the id of a Buy_Times_request; SetTarget must run first, since until then target is null
 * and Translate("id", value) throws NullReferenceException.
 */
using System;
using PBMessage;
using UnityEngine;

public class Buy_Times_requestTranslate : RequestTranslate
{
	public Buy_Times_request target;
	public Buy_Times_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Buy_Times_request;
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
