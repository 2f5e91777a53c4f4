/*
 * Sets the type of a Bag_arrange_request after SetTarget; a value outside the int range makes
 * Convert.ToInt32 throw OverflowException.
 */
using System;
using PBMessage;
using UnityEngine;

public class Bag_arrange_requestTranslate : RequestTranslate
{
	public Bag_arrange_request target;
	public Bag_arrange_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Bag_arrange_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "type":
				target.type = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
