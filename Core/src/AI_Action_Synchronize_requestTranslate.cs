/*
 * Holds an AI_Action_Synchronize_request set by SetTarget; Translate's switch has no cases, so
 * every field name is ignored and Clear resets nothing.
 */
using PBMessage;
using UnityEngine;

public class AI_Action_Synchronize_requestTranslate : RequestTranslate
{
	public AI_Action_Synchronize_request target;
	public AI_Action_Synchronize_requestTranslate ()
	{
	}
	public override void SetTarget (object target)
	{
		this.target = target as AI_Action_Synchronize_request;
	}
	public override void Translate (string name, object value)
	{
		switch (name) {
		}
	}
	public override void Clear ()
	{
	}
}
