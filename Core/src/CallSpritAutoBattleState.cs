/*
 * Auto-battle version of the summoned spirit's combat state. On top of the base behaviour, it ends
 * when auto battle is switched off, and a trap registered on entry feeds living enemies into the
 * hatred list. The base class ends the state when auto battle is switched on, so any change of
 * auto battle ends this state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PBMessage;
using Fight.Core;
using Core.Manager;

public class CallSpritAutoBattleState : CallSpritBattleState
{
    int m_nAlertTrap;
    public CallSpritAutoBattleState(Entity owner)
        : base(owner)
    {
        stateId_ = AI_STATE.CALL_SPRIT_AUTO_BATTLE;
    }

    public override void OnEnterState()
    {
        base.OnEnterState();
        EventManager.Instance.AddListener<Event_AutoBattleStateChanged>(OnAutoBattleStateChange);
        // The returned id is kept so that OnLeaveState removes the same trap.
        m_nAlertTrap = ur.AddTrap(5f, OnTraped);
    }

    public override void OnLeaveState()
    {
        base.OnLeaveState();

        EventManager.Instance.RemoveListener<Event_AutoBattleStateChanged>(OnAutoBattleStateChange);
        ur.RemoveTrap(m_nAlertTrap);
    }

    void OnAutoBattleStateChange(System.EventArgs e)
    {
        Event_AutoBattleStateChanged evt = e as Event_AutoBattleStateChanged;
        if (evt == null)
        {
            return;
        }

        if (!evt.AutoBattle)
        {
            StateEnd = true;
        }
    }

    void OnTraped(List<Fight.Core.Entity> traped)
    {
        for (int i = 0; i < traped.Count; ++i)
        {
            Entity entity = traped[i];
            if (ur.getRelation(entity) == GlobeDefine.Role_Relation.ENEMY && !entity.IsDead())
            {
                // Entities already in the list are skipped, so their weights are kept; new ones
                // are added with weight 1.
                if (!ur.hatredList.Contains(entity))
                {
                    ur.hatredList.AddHartedTarget(entity, 1.0f);
                }
            }
        }
    }

    protected override Entity GetDefaultTarget()
    {
        // Follows the top of its own hatred list instead of its owner's target.
        Entity target = ur.hatredList.First;

        return target;
    }
}
