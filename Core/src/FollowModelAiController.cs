/*
 * Controller for a model that follows its owner. It has a single state, FOLLOW_MODEL_FOLLOW,
 * chosen every time. When the owner entity is destroyed, it switches its own entity's AI to NONE.
 * Dispose removes the destroy listener keyed by the owner's GID.
 */
using System;
using Fight.Core;

public class FollowModelAiController : CharacterAiController
{
	public FollowModelAiController(Entity owner) : base(owner, AI_DEFINE.FOLLOW_SPRIT)
	{
		this.m_states[AI_STATE.FOLLOW_MODEL_FOLLOW] = new FollowModelFollowState(owner);
		EventManager.Instance.AddListener<Event_EntityDestroy>(new EventCallBack(this.OnOwnerDestroy), owner.owner.GID);
	}

	public override AI_STATE GetNextState()
	{
		return AI_STATE.FOLLOW_MODEL_FOLLOW;
	}

	public override void Dispose()
	{
		base.Dispose();
		// This reads tu.owner, so the owner reference must still be set when the controller is
		// disposed.
		EventManager.Instance.RemoveListener<Event_EntityDestroy>(new EventCallBack(this.OnOwnerDestroy), this.tu.owner.GID);
	}

	private void OnOwnerDestroy(EventArgs e)
	{
		this.tu.SetAI(AI_DEFINE.NONE);
	}
}
