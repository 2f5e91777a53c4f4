/*
 * Sets type and id of a Depot_operation_request in any order, since each Translate call writes
 * only the field its name selects.
 */
using System;
using PBMessage;
using UnityEngine;

public class Depot_operation_requestTranslate : RequestTranslate
{
	public Depot_operation_request target;
	public Depot_operation_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Depot_operation_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "type":
				target.type = Convert.ToInt32(value); 
				break;
			case "id":
				target.id = Convert.ToInt32(value); 
				break;
		}
	}
	public override void Clear ()
	{
	}
}
