/*
 * Decides which entities a buff reaches and applies it. StartBuff either gathers targets with
 * CheckTargets, filters each through GetIsTrigger and adds the buff to them, or, for ground buffs,
 * creates a carrier skill entity on the ground and puts the buff on that entity. Those carrier
 * entities are kept in a shared static list. CheckDepartures removes them from the entity manager
 * once they carry no buff, so it must be called repeatedly for them to disappear.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Fight.Core;
using Core;
using Core.Manager;

/// <summary>
/// Buff工具类
/// </summary>
public class BuffUtility
{
    /// <summary>
    /// Holds the ground-buff carriers created by either StartGroundBuff overload until
    /// CheckDepartures removes them.
    /// </summary>
    private static List<Entity> departureItemList = new List<Entity>();
    public static bool GetIsControlType(int effectType)
    {
        // Effect types 15, 16, 18, 19 and 20 are the ones treated as control effects, both for
        // resistance rolls and for the 0 entry in resistActionIdList.
        return effectType == 16 || effectType == 18 || effectType == 19 || effectType == 20
                || effectType == 15; ;
    }

    public static bool GetIsTrigger(Entity item, BuffData data)
    {
        // Null data or null actions reject the buff. A null target skips every check and reaches
        // the true result below.
        if (data != null && data.actionData != null)
        {
            if (item != null)
            {
                // Each action is checked in turn; a failed resistance roll falls through to the
                // resist list and the later actions.
                for (int i = 0; i < data.actionData.Length; i++)
                {
                    var action = data.actionData[i];
                    if (action == null) continue;
                    // Effect type 18 is refused while the target is in the BlowFly, KnockDown or
                    // HitBack state.
                    if (action.effectType == 18)
                    {
                        if (item.GetState() == RoleAnimationState.BlowFly || item.GetState() == RoleAnimationState.KnockDown || item.GetState() == RoleAnimationState.HitBack)
                            return false;
                    }
                    if (item.BuffCom.GetIsInvincibleModifier())
                    {
                        // An invincible target refuses buffs whose sort is 2, whatever their
                        // actions.
                        if (data.sort == 2) return false;
                    }

                    if (item.BuffCom.GetresistControlActionRateTypeBuffmodifier() > 0 && GetIsControlType(action.effectType))
                    {
                        // The resist value works as a percent. With 30, a roll in 0..100 at or
                        // below 30 rejects the buff, so about three in ten attempts fail.
                        if (GetRandomBoolean(item.BuffCom.GetresistControlActionRateTypeBuffmodifier())) return false;
                    }

                    if (item.buffProperties.resistActionIdList != null)
                    {
                        for (int j = 0; j < item.buffProperties.resistActionIdList.Count; j++)
                        {
                            // An entry of 0 resists every control-type effect, while any other
                            // entry resists only the effect type equal to it. One blocked action
                            // rejects the whole buff.
                            if (item.buffProperties.resistActionIdList[j] == 0)
                            {
                                if (GetIsControlType(action.effectType))
                                {
                                    return false;
                                }
                            }
                            else if (action.effectType == item.buffProperties.resistActionIdList[j])
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            if (data != null) return true;
        }
        else
        {
            return false;
        }

        return false;
    }

    private static bool GetRandomBoolean(float rate)
    {
        // Unity's float Random.Range includes both ends, so a rate of 100 or more always returns
        // true.
        float percent = UnityEngine.Random.Range(0, 100f);
        return percent <= rate;
    }

    /// <summary>
    /// 检查目标
    /// </summary>
    public static List<Entity> CheckTargets(Entity ownerItem, BuffData data, List<Entity> currentTargets, Vector3 offPosition)
    {
        List<Entity> tempList = new List<Entity>();
        List<Entity> targetList = new List<Entity>();
        if (data != null && ownerItem != null)
        {
            //目标条件
            if (data.targetCheck == BuffTargetCheck.None)//没有检索
            {
                // Without a search, the caller's current targets are used as they are; a null list
                // gives no candidates.
                if (currentTargets != null) tempList.AddRange(currentTargets);
            }
            else if (data.targetCheck == BuffTargetCheck.Radius)//半径
            {
                // The radius search runs only for Friends or Enemies. For other target types it
                // finds nothing, though Self still yields the owner below.
                if (data.targetType == BuffTargetType.Friends || data.targetType == BuffTargetType.Enemies)
                {
                    List<Entity> allList = EntityManager.Instance.GetAllEntities();
                    for (int i = allList.Count - 1; i >= 0; i--)
                    {
                        Entity item = allList[i];
                        // Skips the buff owner and that owner's own owner, so neither is caught by
                        // its own area.
                        if (item == ownerItem || item == ownerItem.owner) continue;

                        // The offset is in the owner's local frame: with offset (0,0,2) and the
                        // owner turned to face +X, the center is 2 units along +X. The distance
                        // ignores height.
                        Vector3 centerPos = ownerItem.Position + ownerItem.transform.rotation * offPosition;
                        float dis = Vector3DistExt.DistanceXZ(centerPos, item.Position);
                        if (dis <= data.radius)
                        {
                            tempList.Add(item);
                        }
                    }
                }
            }

            //目标类型
            if (data.targetType == BuffTargetType.Current)//当前目标
            {
                targetList.AddRange(tempList);
            }
            else if (data.targetType == BuffTargetType.Self)//自己
            {
                // Self ignores the gathered list entirely.
                targetList.Add(ownerItem);
            }
            else//敌我
            {
                for (int i = 0; i < tempList.Count; i++)
                {
                    Entity item = tempList[i];
                    GlobeDefine.Role_Relation relation = item.getRelation(ownerItem);
                    if (data.targetType == BuffTargetType.Enemies)
                    {
                        if (relation == GlobeDefine.Role_Relation.ENEMY)
                        {
                            targetList.Add(item);
                        }
                    }
                    else if(data.targetType == BuffTargetType.Friends)
                    {
                        if (relation == GlobeDefine.Role_Relation.FRIEND)
                        {
                            targetList.Add(item);
                        }
                    }
                   
                }
            }
        }

        // tempList is reused for the result. When data or owner was null, targetList is empty, so
        // the condition check that reads data is skipped and an empty list is returned.
        tempList.Clear();
        if (targetList.Count > 0)
        {
            // TargetConditionCheck does the final filtering by targetCondition and the capping by
            // targetNum.
            tempList = TargetCheckUtility.TargetConditionCheck(ownerItem, targetList, false, data.targetCondition, data.targetNum);
        }

        return tempList;
    }

    /// <summary>
    /// 施加Buff
    /// </summary>
    public static void StartBuff(BuffData data, Entity item, int guid, int level,List<Entity> currentTargets,int skillId)
    {
        // Behaves like the full overload with no offset, so radius centers and ground positions
        // sit on the caster.
        StartBuff(data, item, guid, level, Vector3.zero, currentTargets, skillId);
    }

    /// <summary>
    /// 施加Buff
    /// </summary>
    public static void StartBuff(BuffData data, Entity item, int guid, int level, Vector3 offPosition, List<Entity> currentTargets,int skillId)
    {
        // data must be non-null here, since its type is read before any check.
        if (data.type != BuffType.ToGround)
        {
            List<Entity> targets = CheckTargets(item, data, currentTargets, offPosition);
            for (int i = 0; i < targets.Count; i++)
            {
                // Each target is checked on its own, so resistance rolls happen once per target.
                // The caster is passed as the buff source.
                if (GetIsTrigger(targets[i], data))
                {
                    targets[i].AddBuff(data, guid, level, item,skillId);
                }
            }
        }
        else
        {
            // For ground buffs the trigger check runs against the caster itself, not against
            // anything inside the area.
            if (GetIsTrigger(item, data))
            {
                StartGroundBuff(item, data, guid, level, offPosition, skillId);
            }
        }
    }

    /// <summary>
    /// 检测消亡
    /// </summary>
    public static void CheckDepartures()
    {
        if (departureItemList.Count > 0)
        {
            int count = departureItemList.Count - 1;
            // Walks backwards so that RemoveAt does not shift entries still to be visited.
            for (int i = count; i >= 0; i--)
            {
                // Entries that are gone or have no item data are only dropped from the list,
                // without asking the manager to remove them.
                if (departureItemList[i] == null || departureItemList[i].GetItemVo() == null)
                {
                    departureItemList.RemoveAt(i);
                }
                else
                {
                    if (!departureItemList[i].GetHasBuff())
                    {
                        EntityManager.Instance.RemoveEntity(departureItemList[i].GID);
                        departureItemList.RemoveAt(i);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 施加Buff
    /// </summary>
    public static void StartGroundBuff(BuffData data, long guid, Vector3 position, int skillId)
    {
        if (data == null) return;

        Debug.Log("Create Ground Buff" + data.modelId);

        EntityData entityData = new EntityData();
        entityData.type = EntityType.DEPARTURE_SKILL;
        // Gives the carrier a fixed large health value. Its lifetime is governed by its buffs
        // through CheckDepartures.
        entityData.hp = 10000;
        entityData.maxHp = entityData.hp;
        entityData.startPosition = position;
        entityData.guid = guid;
        Entity item = EntityManager.Instance.CreateEntity(entityData, CacheType.UNLOAD_ON_SCENE_CHANGE, "Model_SkillDeparture", null, null);
        if (item != null)
        {
            // The requested position is snapped onto the ground before the entity is placed.
            Vector3 targetPosition = SceneRoot.Instance.GetPointOnGround(entityData.startPosition);
            item.SetPosition(targetPosition, ChangePositionType.None, false, IgnoreRigidColliderType.All);
            // The carrier is its own buff source and always gets level 1, with a fresh client guid
            // for the buff instance.
            item.AddBuff(data, EntityManager.Instance.GetClientGuid(), 1, item, skillId);
            departureItemList.Add(item);
        }
    }

    /// <summary>
    /// 施加Buff
    /// </summary>
    protected static void StartGroundBuff(Entity source, BuffData data, int guid, int level, Vector3 offPosition, int skillId)
    {
        EntityData entityData = new EntityData();
        entityData.guid = guid;
        // Unlike the public overload, the carrier takes the caster's id as owner and the caster's
        // camp, uses the given level and records the caster as the buff source.
        entityData.ownerId = source.GID;
        entityData.camp = source.Camp;
        entityData.type = EntityType.DEPARTURE_SKILL;
        entityData.maxHp = entityData.hp = 10000;
        // The offset is applied in the caster's local frame, as in CheckTargets.
        entityData.startPosition = source.Position + source.transform.rotation * offPosition;
        Entity item = EntityManager.Instance.CreateEntity(entityData, CacheType.UNLOAD_ON_SCENE_CHANGE, "Model_SkillDeparture", null, null);
        if (item != null)
        {
            Vector3 targetPosition = SceneRoot.Instance.GetPointOnGround(entityData.startPosition);
            item.SetPosition(targetPosition, ChangePositionType.None, true, IgnoreRigidColliderType.All);
            item.AddBuff(data, EntityManager.Instance.GetClientGuid(), level, source, skillId);
            departureItemList.Add(item);
        }
    }
}
