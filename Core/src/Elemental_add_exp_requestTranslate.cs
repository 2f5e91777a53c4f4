/*
 * Sets elementalId, itemId and num on an Elemental_add_exp_request; each Translate call converts
 * one value to int, so a num given as "3" becomes 3 and a non-numeric string throws
 * FormatException.
 */
using System;
using PBMessage;
using UnityEngine;

public class Elemental_add_exp_requestTranslate : RequestTranslate
{
	public Elemental_add_exp_request target;
	public Elemental_add_exp_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Elemental_add_exp_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "elementalId":
				target.elementalId = Convert.ToInt32(value); 
				break;
			case "itemId":
				target.itemId = Convert.ToInt32(value); 
				break;
			case "num":
				target.num = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
