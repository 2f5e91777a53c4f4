/*
 * Field monster battle logic layered on the shared battle state, running only when UPDATE_AI_DELTA
 * has passed since m_lastUpdateTime. The state ends when the monster is outside fieldRadius of its
 * start position. It also ends when the current target has died and a hatred entry with a
 * different target exists; it first sends the server a request to switch to that target.
 */
using UnityEngine;
using Fight.Core;
using PBMessage;

/// <summary>
/// 怪物战斗状态
/// 1. 游戏在是野外场景时进入此状态
/// </summary>
public class MonsterBattleState : BattleState
{
    protected Monster m_owner;
    public MonsterBattleState(Monster owner)
        : base(AI_STATE.MONSTER_BATTLE, owner)
    {
        m_owner = owner;
    }

    public override void OnUpdate()
    {
        if (Time.realtimeSinceStartup - m_lastUpdateTime < UPDATE_AI_DELTA)
            return;

        base.OnUpdate();

        if (!Utility.GetIsInRange(m_owner, m_owner.GetItemVo().startPosition, m_owner.GetItemVo().aiItem.fieldRadius))
        {
            StateEnd = true;
            return;
        }

        if (m_owner.Target != null)
        {
            if (m_owner.Target.IsDead())
            {
                // The loop stops at the first entry whose target differs. If every entry points at
                // the dead target, nothing is sent and the state continues.
                for (int i = 0; i < m_owner.hatredList.Count; i++)
                {
                    if(m_owner.hatredList[i].Target != m_owner.Target)
                    {
                        Update_monster_target_request action = new Update_monster_target_request();
                        action.guid   = m_owner.GID;
                        action.target = m_owner.hatredList[i].Target.GID;
                        Core.Manager.ISingleton<Core.Manager.ProtocolManager>.Instance.SendRequest(MessageCode.Update_monster_target, action);
                        StateEnd = true;
                        return;
                    }
                }
            }
        }
    }
}
