/*
 * Collects ids for an Add_TempFriend_request: each "ids" call to Translate converts one value to
 * long and hands it, with the request's ids list, to SetList.
 */
using System;
using PBMessage;
using UnityEngine;

public class Add_TempFriend_requestTranslate : RequestTranslate
{
	public Add_TempFriend_request target;
	public Add_TempFriend_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Add_TempFriend_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "ids":
				this.SetList<long>(target.ids, Convert.ToInt64(value));
				break;
		}
	}
	public override void Clear ()
	{
		// Does nothing before SetTarget has stored a request or when ids is null.
		if (target != null && target.ids != null) {
			target.ids.Clear();
		}
	}
}
