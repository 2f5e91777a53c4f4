/*
 * Sets the elementalId of an Elemental_create_add_request; Translate ignores any other name, and
 * Clear has no lists to empty.
 */
using System;
using PBMessage;
using UnityEngine;

public class Elemental_create_add_requestTranslate : RequestTranslate
{
	public Elemental_create_add_request target;
	public Elemental_create_add_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Elemental_create_add_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "elementalId":
				target.elementalId = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
