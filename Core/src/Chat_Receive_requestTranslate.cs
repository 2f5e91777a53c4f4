/*
 * Fills a Chat_Receive_request from name/value pairs: scalar fields are assigned directly, while
 * ids, concerns and team_infos grow by one int per call through SetList. Clear empties those three
 * lists but leaves scalar fields as they are, so those values stay until overwritten.
 */
using System;
using PBMessage;
using UnityEngine;

public class Chat_Receive_requestTranslate : RequestTranslate
{
	public Chat_Receive_request target;
	public Chat_Receive_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as Chat_Receive_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
			case "channel_id":
				target.channel_id = Convert.ToInt32(value); 
				break;
			case "ids":
				this.SetList<int>(target.ids, Convert.ToInt32(value));
				break;
			case "type":
				target.type = Convert.ToInt32(value); 
				break;
			case "content":
				// A value that is not a string yields null here instead of an exception.
				target.content = value as string; 
				break;
			case "role_id":
				// role_id converts to long, unlike the other numeric fields of this request.
				target.role_id = Convert.ToInt64(value); 
				break;
			case "time":
				target.time = Convert.ToInt32(value); 
				break;
			case "concerns":
				this.SetList<int>(target.concerns, Convert.ToInt32(value));
				break;
			case "team_infos":
				this.SetList<int>(target.team_infos, Convert.ToInt32(value));
				break;
			case "sound_info":
				target.sound_info = value as string; 
				break;
		}
	}
	public override void Clear ()
	{
		if (target != null && target.ids != null) {
			target.ids.Clear();
		}
		if (target != null && target.concerns != null) {
			target.concerns.Clear();
		}
		if (target != null && target.team_infos != null) {
			target.team_infos.Clear();
		}
	}
}
