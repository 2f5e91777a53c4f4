/*
 * Fills outgoing PBMessage request objects one named field at a time, and each class here handles
 * one request type by deriving from RequestTranslate. A caller passes the message instance to
 * SetTarget, which keeps a typed reference to it. Each Translate call then takes a field name and
 * a loosely typed value, matches the name exactly and case-sensitively, converts the value to the
 * field's type, and writes it into that same message. Names that match no case are ignored. Clear
 * has nothing to reset, because the only state is the target reference, which the next SetTarget
 * replaces.
 */
using System;
using PBMessage;

public class World_Boss_Rank_requestTranslate : RequestTranslate
{
	/// <summary>
	/// Typed reference to the message being filled. It stays null until SetTarget runs, and because
	/// Translate writes through it, the caller sees the changes on its own instance.
	/// </summary>
	public PBMessage.World_Boss_Rank_request target;

	public World_Boss_Rank_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		// The as cast gives null for an object of any other type instead of throwing. A mismatched
		// message therefore only fails later, when Translate dereferences target for a matching
		// name.
		this.target = target as PBMessage.World_Boss_Rank_request;
	}

	public override void Translate (string name, object value )
	{

		// There is no default branch, so an unknown name, a misspelled name, or a name in
		// different case leaves the message untouched without error.
		switch (name)
		{
			case "model_id":
			// Convert.ToInt32 accepts any IConvertible. A null value becomes 0, and a double is
			// rounded to even (2.5 gives 2, 3.5 gives 4). A numeric string is parsed, a
			// non-numeric one throws FormatException, and a value outside the Int32 range throws
			// OverflowException.
			target.model_id  = Convert.ToInt32(value);
			break;
			case "index":
			// index goes through the same conversion, so a fractional or out-of-range index is
			// rounded or rejected in the same way as model_id.
			target.index  = Convert.ToInt32(value);
			break;
		}
	}

		/// <summary>
		/// This override is empty; it resets nothing, and the target reference is simply replaced
		/// by the next SetTarget call.
		/// </summary>
		public override void  Clear()
	{
	
	}

}


public class World_Boss_Reward_Info_requestTranslate : RequestTranslate
{
	public PBMessage.World_Boss_Reward_Info_request target;

	public World_Boss_Reward_Info_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.World_Boss_Reward_Info_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			case "model_id":
			// Only model_id can be set here, so any other name, including index or reward_id from
			// the neighbouring requests, is ignored.
			target.model_id  = Convert.ToInt32(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class World_Boss_Reward_requestTranslate : RequestTranslate
{
	public PBMessage.World_Boss_Reward_request target;

	public World_Boss_Reward_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.World_Boss_Reward_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			// The two cases are independent: setting one neither checks nor clears the other, and
			// sending the same name twice just overwrites the field.
			case "model_id":
			target.model_id  = Convert.ToInt32(value);
			break;
			case "reward_id":
			target.reward_id  = Convert.ToInt32(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class Zodiac_buy_buff_requestTranslate : RequestTranslate
{
	public PBMessage.Zodiac_buy_buff_request target;

	public Zodiac_buy_buff_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.Zodiac_buy_buff_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			case "id":
			target.id  = Convert.ToInt32(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class Zodiac_get_reward_requestTranslate : RequestTranslate
{
	public PBMessage.Zodiac_get_reward_request target;

	public Zodiac_get_reward_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.Zodiac_get_reward_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			case "id":
			target.id  = Convert.ToInt32(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class Zodiac_open_hide_box_requestTranslate : RequestTranslate
{
	public PBMessage.Zodiac_open_hide_box_request target;

	public Zodiac_open_hide_box_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.Zodiac_open_hide_box_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			case "id":
			target.id  = Convert.ToInt32(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class arena_sign_requestTranslate : RequestTranslate
{
	public PBMessage.arena_sign_request target;

	public arena_sign_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.arena_sign_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			case "sign":
			// value as string keeps a string unchanged but turns a number, or any other
			// non-string, into null rather than converting it, unlike the integer fields.
			target.sign = value as string;
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class bag_goodsSplit_requestTranslate : RequestTranslate
{
	public PBMessage.bag_goodsSplit_request target;

	public bag_goodsSplit_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.bag_goodsSplit_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			// id and num are written separately, and a field that no Translate call names keeps
			// whatever value the message already held.
			case "id":
			target.id  = Convert.ToInt32(value);
			break;
			case "num":
			target.num  = Convert.ToInt32(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class change_title_requestTranslate : RequestTranslate
{
	public PBMessage.change_title_request target;

	public change_title_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.change_title_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			case "id":
			target.id  = Convert.ToInt32(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class create_Role_requestTranslate : RequestTranslate
{
	public PBMessage.create_Role_request target;

	public create_Role_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.create_Role_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			// jobId is matched with exactly this casing, so jobid or JobId would be silently
			// ignored.
			case "jobId":
			target.jobId  = Convert.ToInt32(value);
			break;
			case "name":
			// A non-string value leaves name null rather than being converted to text.
			target.name = value as string;
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class del_Role_requestTranslate : RequestTranslate
{
	public PBMessage.del_Role_request target;

	public del_Role_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.del_Role_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			case "guid":
			// guid is 64-bit, so Convert.ToInt64 is used instead. A value such as 5000000000 fits
			// here but would throw OverflowException in the Int32 conversions used for other
			// fields.
			target.guid  = Convert.ToInt64(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class get_charge_reward_requestTranslate : RequestTranslate
{
	public PBMessage.get_charge_reward_request target;

	public get_charge_reward_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.get_charge_reward_request;
	}

	public override void Translate (string name, object value )
	{

		// There are three integer cases, and calls may come in any order, since each case writes
		// only its own field.
		switch (name)
		{
			case "id":
			target.id  = Convert.ToInt32(value);
			break;
			case "type":
			target.type  = Convert.ToInt32(value);
			break;
			case "charge":
			target.charge  = Convert.ToInt32(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class get_fund_reward_requestTranslate : RequestTranslate
{
	public PBMessage.get_fund_reward_request target;

	public get_fund_reward_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.get_fund_reward_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			case "id":
			target.id  = Convert.ToInt32(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class get_role_info_in_rank_requestTranslate : RequestTranslate
{
	public PBMessage.get_role_info_in_rank_request target;

	public get_role_info_in_rank_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.get_role_info_in_rank_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			case "role_id":
			// role_id is 64-bit, so it uses Convert.ToInt64 like guid, and a null value sets it to
			// 0.
			target.role_id  = Convert.ToInt64(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class get_score_requestTranslate : RequestTranslate
{
	public PBMessage.get_score_request target;

	public get_score_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.get_score_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			case "score_id":
			target.score_id  = Convert.ToInt32(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class gm_requestTranslate : RequestTranslate
{
	public PBMessage.gm_request target;

	public gm_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.gm_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			// gm_string takes the value only if it is already a string, while roleId is converted
			// to Int64.
			case "gm_string":
			target.gm_string = value as string;
			break;
			case "roleId":
			target.roleId  = Convert.ToInt64(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class login_Role_requestTranslate : RequestTranslate
{
	public PBMessage.login_Role_request target;

	public login_Role_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.login_Role_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			case "guid":
			// This uses the same 64-bit guid conversion as the role-deletion translator.
			target.guid  = Convert.ToInt64(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class synthesis_requestTranslate : RequestTranslate
{
	public PBMessage.synthesis_request target;

	public synthesis_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.synthesis_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			case "id":
			target.id  = Convert.ToInt32(value);
			break;
			// times is converted like id, so a null value writes 0 and a double is rounded to
			// even.
			case "times":
			target.times  = Convert.ToInt32(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class top_reward_requestTranslate : RequestTranslate
{
	public PBMessage.top_reward_request target;

	public top_reward_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.top_reward_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			case "top_reward_id":
			// This is the only settable field, and any other name is dropped.
			target.top_reward_id  = Convert.ToInt32(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}


public class worship_requestTranslate : RequestTranslate
{
	public PBMessage.worship_request target;

	public worship_requestTranslate () 
	{
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.worship_request;
	}

	public override void Translate (string name, object value )
	{

		switch (name)
		{
			case "role_id":
			// role_id is 64-bit and converted with Convert.ToInt64.
			target.role_id  = Convert.ToInt64(value);
			break;
		}
	}

		public override void  Clear()
	{
	
	}

}
