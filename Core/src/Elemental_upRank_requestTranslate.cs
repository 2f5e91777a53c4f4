/*
 * Sets elementalId on an Elemental_upRank_request; a null value converts to 0, and an unmatched
 * name leaves the request unchanged.
 */
using System;
using PBMessage;
using UnityEngine;

public class Elemental_upRank_requestTranslate : RequestTranslate
{
	public Elemental_upRank_request target;
	public Elemental_upRank_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Elemental_upRank_request;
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
