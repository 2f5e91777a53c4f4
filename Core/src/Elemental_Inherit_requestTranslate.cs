/*
 * Sets eleIdA and eleIdB of an Elemental_Inherit_request, each by its own Translate call; the
 * switch writes one field per call and never compares the two.
 */
using System;
using PBMessage;
using UnityEngine;

public class Elemental_Inherit_requestTranslate : RequestTranslate
{
	public Elemental_Inherit_request target;
	public Elemental_Inherit_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Elemental_Inherit_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "eleIdA":
				target.eleIdA = Convert.ToInt32(value); 
				break;
			case "eleIdB":
				target.eleIdB = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
