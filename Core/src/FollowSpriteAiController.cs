/*
 * Drives a follower entity with a single follow state, which GetNextState always returns, and
 * turns its AI off when the entity that owns its owner is destroyed.
 */
using Fight.Core;

public class FollowSpriteAiController : CharacterAiController {
	public FollowSpriteAiController(Fight.Core.Entity owner)
		: base(owner, AI_DEFINE.FOLLOW_SPRIT) {
		base.m_states[AI_STATE.FOLLOW_SPRIT_FOLLOW] = new FollowSpiritFollowState(owner);
		// The destroy listener is keyed by the owner's owner GID, and Dispose must remove it with
		// the same GID.
		EventManager.Instance.AddListener<Event_EntityDestroy>(OnOwnerDestroy, owner.owner.GID);
	}

	public override AI_STATE GetNextState() {
		return AI_STATE.FOLLOW_SPRIT_FOLLOW;
	}

	public override void Dispose() {
		base.Dispose();
		EventManager.Instance.RemoveListener<Event_EntityDestroy>(OnOwnerDestroy, base.tu.owner.GID);
	}

	private void OnOwnerDestroy(System.EventArgs e) {
		base.tu.SetAI(AI_DEFINE.NONE);
	}
}
