/*
 * Sets elementalId, type and index on an Elemental_cancel_fighting_request through
 * Convert.ToInt32; an index past the int range, such as 2147483648, throws OverflowException
 * instead of wrapping.
 */
using System;
using PBMessage;
using UnityEngine;

public class Elemental_cancel_fighting_requestTranslate : RequestTranslate
{
	public Elemental_cancel_fighting_request target;
	public Elemental_cancel_fighting_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Elemental_cancel_fighting_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "elementalId":
				target.elementalId = Convert.ToInt32(value); 
				break;
			case "type":
				target.type = Convert.ToInt32(value); 
				break;
			case "index":
				target.index = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
