/*
 * Base for pooled AI behaviors. The constructor fixes the behavior type used as the pool key.
 * Reset binds the owner and AI id and clears the ended flag; subclasses then read their own pas
 * entries. Drivers poll StateEnd to know when a behavior has finished.
 */
using Fight.Core;

public class IBehavior
{
	protected bool stateEnded_;

	protected Entity m_owner;

	protected AIBehaviorType behaviorID_;

	protected int m_AiId;

	public IBehavior(AIBehaviorType behaviorID)
	{
		this.behaviorID_ = behaviorID;
	}

	public AIBehaviorType BehaviorType
	{
		get
		{
			return this.behaviorID_;
		}
	}

	public virtual bool Reset(Entity owner, int ai, params object[] pas)
	{
		this.m_owner = owner;
		this.m_AiId = ai;
		this.StateEnd = false;
		return true;
	}

	public int AIID
	{
		get
		{
			return this.m_AiId;
		}
	}

	public virtual void OnEnterState()
	{
		this.stateEnded_ = false;
	}

	public virtual void OnLeaveState()
	{
		this.stateEnded_ = false;
	}

	public virtual void OnUpdate()
	{
	}

	public virtual bool StateEnd
	{
		get
		{
			return this.stateEnded_;
		}
		set
		{
			this.stateEnded_ = value;
		}
	}
}
