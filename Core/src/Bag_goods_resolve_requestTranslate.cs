/*
 * Builds the items list of a Bag_goods_resolve_request: each "items" call converts one value to
 * int and passes it with target.items to SetList.
 */
using System;
using PBMessage;
using UnityEngine;

public class Bag_goods_resolve_requestTranslate : RequestTranslate
{
	public Bag_goods_resolve_request target;
	public Bag_goods_resolve_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Bag_goods_resolve_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "items":
				this.SetList<int>(target.items, Convert.ToInt32(value));
				break;
		}
	}
	public override void Clear ()
	{
		// Both null checks let Clear run before SetTarget without touching anything.
		if (target != null && target.items != null) {
			target.items.Clear();
		}
	}
}
