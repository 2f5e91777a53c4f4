/*
 * Sets times on a Dia_to_gold_request; a value of 4.5 becomes 4 because Convert.ToInt32 rounds
 * halves to the even integer.
 */
using System;
using PBMessage;
using UnityEngine;

public class Dia_to_gold_requestTranslate : RequestTranslate
{
	public Dia_to_gold_request target;
	public Dia_to_gold_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Dia_to_gold_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "times":
				target.times = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
