/*
 * Writes the times count of an Ap_request from Translate("times", value), converting with
 * Convert.ToInt32; unmatched names are skipped.
 */
using System;
using PBMessage;
using UnityEngine;

public class Ap_requestTranslate : RequestTranslate
{
	public Ap_request target;
	public Ap_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Ap_request;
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
