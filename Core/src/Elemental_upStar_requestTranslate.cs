/*
 * Sets elementalId on an Elemental_upStar_request after SetTarget; a value passed as a long
 * converts to int only if it fits, otherwise OverflowException is thrown.
 */
using System;
using PBMessage;
using UnityEngine;

public class Elemental_upStar_requestTranslate : RequestTranslate
{
	public Elemental_upStar_request target;
	public Elemental_upStar_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Elemental_upStar_request;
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
