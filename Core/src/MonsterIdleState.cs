/*
 * Idle state for field monsters. On entry it puts the current target into hatred if that target is
 * an enemy, and otherwise clears the target. The StateEnd getter recomputes the flag on every read
 * as "hatred list not empty". The state therefore ends once any hatred exists, and a value set
 * from outside is overwritten on the next read.
 */
using System.Collections.Generic;
using Fight.Core;
using UnityEngine;

/// <summary>
/// 野外场景怪物进入待机状态时，进度保存Idle状态
/// </summary>
public class MonsterIdleState : IFSMState
{
    long m_gid = 0;
    public MonsterIdleState(Entity owner)
        : base(AI_STATE.MONSTER_IDLE, owner)
    {
        m_gid = owner.GID;
    }

    List<int> listenerIdList = new List<int>();

    public override void OnEnterState()
    {
        m_gid = ur.GID;
        base.OnEnterState();
        //目标为敌人时加入仇恨列表，否则清空目标
        if (ur.Target != null && ur.getRelation(ur.Target) == GlobeDefine.Role_Relation.ENEMY)
        {
            ur.hatredList.AddHartedTarget(ur.Target, 1);
        }
        else
        {
            ur.Target = null;
        }
    }

    public override bool StateEnd
    {
        get
        {
            base.StateEnd = !ur.hatredList.Empty;
            return base.StateEnd;
        }
        set
        {
            base.StateEnd = value;
        }
    }
}
