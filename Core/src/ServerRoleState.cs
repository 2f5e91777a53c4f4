/*
 * The base for server-driven role states; SetTarget stores the received AI action for subclasses
 * that call it.
 */
using UnityEngine;

public class ServerRoleState : IFSMState
{    
    PBMessage.PBAI_Action m_action;

    public ServerRoleState(AI_STATE state, Fight.Core.Entity owner)
        : base(state, owner)
    {

    }

    public virtual void SetTarget(PBMessage.PBAI_Action act)
    {
        m_action = act;
    }
}
