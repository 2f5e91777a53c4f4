/*
 * Sets type and times of a Do_Draw_request, each converted to int; repeating a name overwrites the
 * earlier value, since both are plain assignments.
 */
using System;
using PBMessage;
using UnityEngine;

public class Do_Draw_requestTranslate : RequestTranslate
{
	public Do_Draw_request target;
	public Do_Draw_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Do_Draw_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "type":
				target.type = Convert.ToInt32(value); 
				break;
			case "times":
				target.times = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
