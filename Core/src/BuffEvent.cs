/*
 * Applies the buff named by BuffId once, at start, and finishes in the same call. The buff data
 * decides the path: the revival model id revives the item and sets it standing, family 1 starts
 * the buff locally through BuffUtility, and any other family builds a trigger request for the
 * server.
 */
using UnityEngine;
using Core.Manager;
using Fight.Core;

/// <summary>
/// Buff事件类(处理抽取Buff事件)
/// </summary>
[EventTypeDeclare(SkillEventTypeDefine.BuffEvent)]
public class BuffEvent : RequiredTargetEvent
{
    //诡异的复活ID
    private const int DEATH_BUFF_ID = 1001;
    public BuffEvent()
        : base()
    {

    }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
        int buffId = (int)GetProperty("BuffId");
        // A zero or negative BuffId, or an id with no buff data, skips all work and only finishes.
        if (buffId > 0)
        {
            BuffData buffData = Models.buffModel.GetBuffData(buffId);
            if (buffData != null)
            {
                if (buffData.modelId != DEATH_BUFF_ID)
                {
                    if (buffData.family == 1)
                    {
                        BuffUtility.StartBuff(buffData, item, ISingleton<EntityManager>.Instance.GetClientGuid(), m_skill.GetSkillData().level, targets,m_skill.SkillID);
                    }
                    else
                    {
                        PBMessage.Trigger_Buff_request pb = new PBMessage.Trigger_Buff_request();
                        // For a departure skill entity the request names its owner; if that owner
                        // is null, itemId keeps its default.
                        if (item.ItemType == EntityType.DEPARTURE_SKILL)
                        {
                            if (item.owner != null)
                            {
                                pb.itemId = item.owner.GID;
                            }
                        }
                        else
                        {
                            pb.itemId = item.GID;
                        }
                        pb.buffId = buffData.modelId;
                        pb.skillId = m_skill.GetSkillData().id;
                        // Positions are sent as whole hundredths, truncated: x 3.456 becomes 345,
                        // and the world z axis fills y.
                        pb.x = (int)(item.Position.x * 100f);
                        pb.y = (int)(item.Position.z * 100f);
                        for (int i = 0; i < targets.Count; i++)
                        {
                            pb.targets.Add(targets[i].GID);
                        }
                        // The request is sent only when this client controls the item; otherwise
                        // it is built and dropped.
                        if (Utility.IsClientControl(item))
                        {
                            ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.Trigger_Buff, pb, string.Empty, true);
                        }
                    }
                }
                else
                {
                    item.ResurgenceDieState();
                    item.ChangeAnimationState(RoleAnimationState.Stand);
                }
            }
        }
        // Every branch reaches this call, so the event never outlives StartEvent.
        SetDone();
    }

    protected override void InitParams()
    {
        base.InitParams();
    }

    protected override void InitProperties()
    {
        base.InitProperties();
        DefineProperty("BuffId", typeof(int), 0);
    }
}
