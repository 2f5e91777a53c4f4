/*
 * Fills the int fields of a Call_Monster_request, one per Translate call keyed by the field's
 * exact name, each through Convert.ToInt32; names matching no case are ignored and Clear resets
 * nothing.
 */
using System;
using PBMessage;
using UnityEngine;

public class Call_Monster_requestTranslate : RequestTranslate
{
	public Call_Monster_request target;
	public Call_Monster_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Call_Monster_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "enemyID":
				target.enemyID = Convert.ToInt32(value); 
				break;
			case "lv":
				target.lv = Convert.ToInt32(value); 
				break;
			case "x":
				// Coordinates go through the same conversion, so a fractional value such as 10.5
				// is stored as 10.
				target.x = Convert.ToInt32(value); 
				break;
			case "y":
				target.y = Convert.ToInt32(value); 
				break;
			case "face":
				target.face = Convert.ToInt32(value); 
				break;
			case "attackMode":
				target.attackMode = Convert.ToInt32(value); 
				break;
			case "delay":
				target.delay = Convert.ToInt32(value); 
				break;
			case "camp":
				target.camp = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
