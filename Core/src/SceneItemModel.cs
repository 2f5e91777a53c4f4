/*
 * Turns server role snapshots and scene-placed NPC and monster markers into EntityData display
 * records, filling them from config tables read through ConfigManager. The protobuf entry points
 * pick an entity kind from the message's type code. They hand the work to the general
 * CreateEntityData builder or to playerModel, then copy HP, camp, patrol and buff state from the
 * message. The general builder reads the monster, NPC or elemental row and its pre_model row to
 * get asset, size and skin data, then attaches AI. AI chains come from Monster_AI and
 * Monster_AI_chain rows, or from Elemental_AIPvp and Ele_AI_Pvp_chain rows for PvP spirits, and
 * are built through two static scratch lists shared by every call.
 */
using UnityEngine;
using System.Collections.Generic;
using PBMessage;
using Fight.Core;
using System;
using static DBTables;
using Core.Manager;

/// <summary>
/// pos is the only instance field, and CreateEntityData(pb) overwrites it for each NPC. The AI
/// builders are static and write only into the EntityData passed in and into the static scratch
/// lists.
/// </summary>
public class SceneItemModel : ModelBase
{
    //通过角色数据创建角色显示对象数据
    public Vector2 pos = new Vector2();

    private static MultiFieldComparator<AIChainItem> comparer = new MultiFieldComparator<AIChainItem>(new string[] { "order" }, new MultiFieldComparatorSortType[1], null);
    /// <summary>
    /// Scratch buffer reused by MakeAiChain and InitElePvpAI. It is cleared at the start of each
    /// chain and copied out with ToArray, so each AIChainItem gets its own array even though the
    /// list is shared.
    /// </summary>
    private static List<AIChainActionVo> actionList = new List<AIChainActionVo>();
    /// <summary>
    /// Same pattern for conditions, except that it is cleared only when a chain has a non-empty
    /// condition string.
    /// </summary>
    private static List<AIChainConditionVo> conditionList = new List<AIChainConditionVo>();

    /// <summary>
    /// Builds a PvP spirit from a role snapshot. Only type code 3 produces data; any other code
    /// returns null. Unlike CreateEntityData(pb), it does not copy rushId into LevelId and does not
    /// re-apply the message level after the build.
    /// </summary>
    public EntityData CreatePvpSpritData(PBMessage.PBOtherRoleSimpInfo pb)
    {
        EntityData data = null;
        
        // Server coordinates are integers in hundredths of a world unit, so x = 1250 becomes 12.5.
        // The same vector is passed as start and current position, and face_y becomes a rotation
        // about the vertical axis.
        if (pb.type == 3)
        {
            //精灵
                
            data = this.CreateEntityData(EntityType.PVP_SPIRIT, pb, new Vector3(pb.x / 100f, 0, pb.y / 100f), new Vector3(pb.x / 100f, 0, pb.y / 100f), Quaternion.Euler(0, pb.face_y, 0),
                pb.modelId, pb.level, pb.guid, (AttackModel)(pb.attackMode), pb.hateGroupId, pb.hateScope, pb.name);
        }

        // Runtime state from the message replaces what the builder derived, such as camp and
        // patrol, which were set from the same message or defaulted.
        if (data != null)
            {
                data.hp = pb.curr_hp;
                data.maxHp = pb.max_hp;
                data.camp = pb.camp;
                data.ownerId = pb.owerId;
                data.isPatrol = pb.ispatrol != 0;
    
                // basicBuffList keeps the raw PBBuff entries exactly as sent, including ids that
                // have no buff table data.
                if (pb.buffs!= null)
                    {for (int i = 0; i < pb.buffs.Count; i++)
                        {
                            data.basicBuffList.Add(pb.buffs[i]);
                        }
                    }
                // extraBuffList receives only buffs whose id resolves to BuffData. startTime is
                // stamped with the current realtime clock, so leftTime, taken from the message's
                // overTime, is measured from the moment this entity data is built.
                if (pb.buffs != null)
                    {
                        for (int i = 0; i < pb.buffs.Count; i++)
                        {
                            PBMessage.PBBuff buffItem = pb.buffs[i];
                            BuffData buffData = Models.buffModel.GetBuffData(buffItem.buffId);
                            if (buffData != null)
                            {
                                buffData.level = buffItem.level;
                                buffData.leftTime = buffItem.overTime;
                                buffData.startTime = Time.realtimeSinceStartup;
                                data.extraBuffList.Add(buffData);
                            }
                        }
                    }
                    // serverData was already set by the builder through an as-cast; this assigns
                    // the same message object again.
                    data.serverData = pb;
            }

        return data;
    }

    //通过角色数据创建角色显示对象数据
    public EntityData CreateEntityData(PBMessage.PBOtherRoleSimpInfo pb)
    {
        EntityData data = null;
        if (pb.type == 0 || pb.type == 6)
        {
            //NPC
            bool sucess = GlobeUtility.getRealPos(pb.rushId, out pos);
            // When the level id (rushId) resolves to a position, that position replaces the
            // message coordinates. The int cast applies to pos.x before the multiply, so 12.7
            // becomes 12 and then 1200, and the /100f below yields 12.0.
            if (sucess)
            {
                pb.x = (int)pos.x * 100;
                pb.y = (int)pos.y * 100;
            }

            data = CreateEntityData(EntityType.NPC, pb, new Vector3(pb.x / 100f, 0, pb.y / 100f), new Vector3(pb.x / 100f, 0, pb.y / 100f), Quaternion.Euler(0, pb.face_y, 0),
                pb.modelId, pb.level, pb.guid, (AttackModel)(pb.attackMode), pb.hateGroupId, pb.hateScope, pb.name);

            // The general builder always returns a new object, so jobId can be set without a null
            // check.
            data.jobId = pb.jobId;
        }
        else if (pb.type == 1)
        {
            //角色
            data = Models.playerModel.CreateRoleVoForRole(EntityType.SERVER_ROLE, pb.jobId, pb.guid, pb.x / 100f, pb.y / 100f, 
                pb.name, pb.face_y, pb.move_speed,pb.name, pb.fashion_pos_1, pb.fashion_pos_2, pb.title_id);
        }
        else if (pb.type == 2)
        {
            //怪物
            data = CreateEntityData(EntityType.MONSTER, pb, new Vector3(pb.x / 100f, 0, pb.y / 100f), new Vector3(pb.x / 100f, 0, pb.y / 100f), Quaternion.Euler(0, pb.face_y, 0),
                pb.modelId, pb.level, pb.guid, (AttackModel)(pb.attackMode), pb.hateGroupId, pb.hateScope, pb.name);
        }
        else if (pb.type == 3)
        {
            //精灵
            data = CreateEntityData(EntityType.SPIRIT, pb, new Vector3(pb.x / 100f, 0, pb.y / 100f), new Vector3(pb.x / 100f, 0, pb.y / 100f), Quaternion.Euler(0, pb.face_y, 0),
                pb.modelId, pb.level, pb.guid, (AttackModel)(pb.attackMode), pb.hateGroupId, pb.hateScope, pb.name);
        }
        else if (pb.type == 4)
        {
            //机器人角色
            data = Models.playerModel.CreateRobotVo(EntityType.ROBOT, pb.jobId, pb.guid, pb.x / 100f, pb.y / 100f, pb.name, pb.face_y, pb.move_speed, pb.name, pb.rushId, pb.fashion_pos_1, pb.fashion_pos_2);
            // Robot AI tables are looked up by jobId, not modelId. Each trigger skill key from the
            // message is then appended to skillList in message order.
            InitRobotAI(data, pb.jobId);

            //添加技能
            for (int i = 0; i < pb.trigger_skills.Count; i++)
            {
                data.skillList.Add(pb.trigger_skills[i].key);
            }
        }

        // Post-processing shared by every kind. HP, camp, owner, level id (from rushId), level and
        // patrol come from the message and replace builder or playerModel values.
        if (data != null)
        {
            data.hp = pb.curr_hp;
            data.maxHp = pb.max_hp;
            data.camp = pb.camp;
            data.ownerId = pb.owerId;
            data.LevelId = pb.rushId;
            data.level = pb.level;
            data.isPatrol = pb.ispatrol != 0;

            // Buffs follow the same two-list rule as CreatePvpSpritData: raw entries go to
            // basicBuffList and resolved BuffData goes to extraBuffList.
            if (pb.buffs != null)
            {
                for(int i = 0; i < pb.buffs.Count; i++)
                {
                    data.basicBuffList.Add(pb.buffs[i]);
                }
            }


            if (pb.buffs != null)
            {
                for (int i = 0; i < pb.buffs.Count; i++)
                {
                    PBMessage.PBBuff buffItem = pb.buffs[i];
                    BuffData buffData = Models.buffModel.GetBuffData(buffItem.buffId);
                    if (buffData != null)
                    {
                        buffData.level = buffItem.level;
                        buffData.leftTime = buffItem.overTime;
                        buffData.startTime = Time.realtimeSinceStartup;
                        data.extraBuffList.Add(buffData);
                    }
                }
            }

            // Only monsters get a name color. Attack modes 3 and 4 take one color tag and every
            // other mode takes the second, so nameColor stays at its default for every other kind.
            if (pb.type == 2)
            {
                //名字颜色
                if (pb.attackMode == 3 || pb.attackMode == 4)
                {
                    data.nameColor = "[ff3939]";
                }
                else
                {
                    data.nameColor = "[fffedc]";
                }
            }
            // The message is kept on the entity, including the NPC coordinates rewritten above.
            data.serverData = pb;
        }

        return data;
    }

    //创建通用角色数据
    public EntityData CreateEntityData(EntityType type, object serverData, Vector3 startPosition, Vector3 currentPosition, Quaternion rotation, 
        int modelId, int level, long guid, AttackModel attackMode, long hatredGroupId, float hatredRadius, string name = "")
    {
        // Always returns a new EntityData. Only MONSTER, NPC, SPIRIT and PVP_SPIRIT read tables;
        // any other type gets just the fields set here and an empty defaultName. Each table-backed
        // branch ends by attaching AI keyed by modelId, even when its table rows are missing.
        EntityData data = new EntityData();
        // serverData may also be a PBElemental. The as-cast then yields null, so camp falls back
        // to 0 and isPatrol to false, while the branches below still inspect the original object.
        data.serverData = serverData as PBMessage.PBOtherRoleSimpInfo;
        data.type = type;
        data.startPosition = startPosition;
        data.startRotation = rotation;
        data.roleName = name;
        data.guid = guid;
        data.modelId = modelId;
        data.level = level;
        data.camp = data.serverData != null ? data.serverData.camp : 0;
        data.isPatrol = data.serverData != null ? data.serverData.ispatrol != 0 : false;

        //请求动作
        pre_model model = null;
        // Monster branch. Table sizes are stored multiplied by 100, so model_size 150 gives scale
        // 1.5. Skills, run speed, HP and asset name are set through InitItemData, but only when
        // both the monster row and the pre_model row exist.
        if (type == EntityType.MONSTER)
        {
            //读表
            monster vo = ISingleton<ConfigManager>.Instance.CReadItem<monster>("monster", "id", modelId);
            //读表
            if (vo != null)
            {
                data.scale = vo.model_size / 100f;
                data.isRigidBody = vo.rigid_body == 1;
                data.isDieCamera = vo.dieCamera;
                data.walkSpeed = vo.walk_speed / 100;
                data.changeAngle = vo.changeAngle;
                data.circletype = vo.circle;
                data.isBornEffect = vo.debut;
                data.monstertype = (MonsterType)vo.identity;

                //读表
                model = ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", vo.pre_model_id);
                //读表

                if (model != null)
                {
                    InitItemData(data, model.model_name, vo.skill_id, vo.hp_times, vo.atk_times, 0, vo.speed, level);
                    // pre_model skin and weapon ids are one-based; subtracting 1 turns them into
                    // zero-based indices, so pic_id 1 becomes 0 and 0 becomes -1.
                    data.defaultSkinId = model.pic_id - 1;
                    data.defaultWeaponId = model.weapon_id - 1;
                    data.defaultWeaponSkinId = model.weapon_pic - 1;
                    data.radius = model.radius / 100f;
                    data.height = model.height / 100f;
                    data.lifebarheight = model.height / 100f;
                    data.rootOffset = Vector3Ext.ParseScale(model.center, 100);
                }
            }
            // Monster_AI is looked up by the monster id itself, so both tables share the same ids.
            InitAI(data, modelId);
        }
        else if (type == EntityType.NPC)
        {
            //读表
            DBTables.NPC vo = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.NPC>("NPC", "id", modelId);
            if (vo != null)
            {
                //读表
                model = ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", vo.pre_model_id);
                //读表
                data.scale = vo.model_size/100f;
                data.defaultSkinId = model.pic_id - 1;
                data.isRigidBody = vo.rigid_body == 1;
                data.defaultWeaponId = model.weapon_id - 1;
                data.defaultWeaponSkinId = model.weapon_pic - 1;
                data.radius = model.radius / 100f;
                data.height = model.height / 100f;
                data.lifebarheight = model.height / 100f;
                data.rootOffset = Vector3Ext.ParseScale(model.center, 100);
                if (vo != null)
                {
                    data.assetName = C_MODEL + model.model_name;
                }

                data.runSpeed = vo.speed / 100f;

                // NPC skill strings are groups separated by ';' with ',' inside each group. Only
                // the first field of a group is taken as a skill id, so "101,1;102,3" yields 101
                // and 102. Convert.ToInt32 throws FormatException on a non-numeric field.
                string skill_ids = vo.skill_id;
                if (!string.IsNullOrEmpty(skill_ids))
                {
                    string[] skill_id;
                    skill_id = skill_ids.Split(new char[] { ';' });
                    for (int i = 0; i < skill_id.Length; i++)
                    {
                        string[] temp = skill_id[i].Split(new char[] { ',' });
                        data.skillList.Add(Convert.ToInt32(temp[0]));
                    }

                }

            }
            // NPCs use the same Monster_AI table, keyed by the NPC id.
            InitAI(data, modelId);
        }
        else if (type == EntityType.SPIRIT)
        {
            //读表
            elemental vo = ISingleton<ConfigManager>.Instance.CReadItem<elemental>("elemental", "id", modelId);
            // Spirit branch. talent is an int list whose first entry is the base skill and is
            // always added. The remaining entries are added only if the server message lists them.
            if (vo != null)
            {
                //技能
                List<int> skillList = Utility.ParseListInt(vo.talent);
                if (skillList != null)
                {
                    data.skillList.Add(skillList[0]);
                }

                data.spiritType = (SpiritType)vo.elementalType;


                data.scale = vo.model_size / 100f;

                if (serverData is PBMessage.PBElemental)
                {
                    PBMessage.PBElemental elemental_Pvp = serverData as PBMessage.PBElemental;
                    if (elemental_Pvp != null)
                    {
                        //从第二个开始
                        for (int i = 1; i < skillList.Count; i++)
                        {
                            int skillId = skillList[i];

                            // For each talent skill after the first, every matching key in
                            // eleSkill adds it. Talent "10,11,12" with server key 12 yields skills
                            // 10 then 12, and a key repeated in the message adds its skill again.
                            for (int j = 0; j < elemental_Pvp.eleSkill.Count; j++)
                            {
                                if (elemental_Pvp.eleSkill[j].key == skillId)
                                {
                                    data.skillList.Add(skillId);
                                }

                            }
                        }
                    }
                }
                else if (serverData is PBMessage.PBOtherRoleSimpInfo)
                {
                    PBMessage.PBOtherRoleSimpInfo otherInfo_pb = serverData as PBMessage.PBOtherRoleSimpInfo;
                    if (otherInfo_pb != null)
                    {
                        //从第二个开始
                        for (int i = 1; i < skillList.Count; i++)
                        {
                            int skillId = skillList[i];

                            // trigger_skills plays the same role for a role snapshot as eleSkill
                            // does for a PBElemental.
                            for (int j = 0; j < otherInfo_pb.trigger_skills.Count; j++)
                            {
                                if (otherInfo_pb.trigger_skills[j].key == skillId)
                                {
                                    data.skillList.Add(skillId);
                                }

                            }
                        }
                    }
                }

                //读表
                model = ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", vo.pre_model_id);
                //读表
                if (model != null)
                {
                    data.defaultSkinId = model.pic_id - 1;
                    data.defaultWeaponId = model.weapon_id - 1;
                    data.defaultWeaponSkinId = model.weapon_pic - 1;
                    data.assetName = C_MODEL + model.model_name;
                    data.radius = model.radius / 100f;
                    data.height = model.height / 100f;
                    data.lifebarheight = model.height / 100f;
                    data.rootOffset = Vector3Ext.ParseScale(model.center, 100);
                }
            }
            InitAI(data, modelId);
        }
        else if (type == EntityType.PVP_SPIRIT)
        {
            //读表
            elemental vo = ISingleton<ConfigManager>.Instance.CReadItem<elemental>("elemental", "id", modelId);
            // PvP spirit branch. The elemental row must exist, but only its pre_model id is used.
            // The spirit type is forced to Call, and every skill comes from the server message,
            // none from talent.
            if (vo != null)
            {
                data.spiritType = SpiritType.Call;


                if (serverData is PBMessage.PBElemental)
                {
                    PBMessage.PBElemental elemental_Pvp = serverData as PBMessage.PBElemental;
                    if (elemental_Pvp != null)
                    {
                        //技能是服务器上发过来的
                        for (int j = 0; j < elemental_Pvp.eleSkill.Count; j++)
                        {
                            data.skillList.Add(elemental_Pvp.eleSkill[j].key);

                        }
                    }
                }
                else if (serverData is PBMessage.PBOtherRoleSimpInfo)
                {
                    PBMessage.PBOtherRoleSimpInfo otherInfo_pb = serverData as PBMessage.PBOtherRoleSimpInfo;

                    if (otherInfo_pb != null)
                    {
                        //技能是服务器上发过来的
                        for (int j = 0; j < otherInfo_pb.trigger_skills.Count; j++)
                        {
                            data.skillList.Add(otherInfo_pb.trigger_skills[j].key);
                        }
                    }
                }

                //读表
                model = ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", vo.pre_model_id);
                //读表
                
                if (model != null)
                {
                    data.radius = model.radius / 100f;
                    data.height = model.height / 100f;
                    data.lifebarheight = model.height / 100f;
                    data.rootOffset = Vector3Ext.ParseScale(model.center, 100);
                    data.defaultSkinId = model.pic_id - 1;
                    data.defaultWeaponId = model.weapon_id - 1;
                    data.defaultWeaponSkinId = model.weapon_pic - 1;
                    data.assetName = C_MODEL + model.model_name;
                    // assetWeaponName falls back to the body asset when nothing has set it yet.
                    if (data.assetWeaponName == null)
                    {
                        data.assetWeaponName = data.assetName;
                    }
                }

            }
            // PvP spirits use the separate Elemental_AIPvp tables instead of Monster_AI.
            InitElePvpAI(data, modelId);
        }
        // defaultName holds the pre_model animation entry. It stays empty when no pre_model row
        // was read, which includes every type without a table branch.
        data.defaultName = model != null ? model.animation : string.Empty;

        return data;
    }

    //初始化道具数据
    private void InitItemData(EntityData vo, string model_name, string skill_id, int hp_times, int atk_times, int armor_times, float speed, int level)
    {
        // Sets asset name, skills and run speed for monsters. skill_id here is a flat ',' list, so
        // "101,102" gives 101 and 102, and an empty string adds nothing.
        vo.assetName = C_MODEL + model_name;
        string skill_ids = skill_id;

        if (skill_ids != string.Empty)
        {
            string[] skill_ids_array;
            skill_ids_array = skill_ids.Split(new char[] { ',' });
            for (int i = 0; i < skill_ids_array.Length; i++)
            {
                vo.skillList.Add(Convert.ToInt32(skill_ids_array[i]));
            }
        }

        //读表
        base_data baseData = ISingleton<ConfigManager>.Instance.CReadItem<base_data>("base_data", "lv", level);
        //读表
        if (baseData != null)
        {
            // The base_data row for the level only gates these assignments; none of its fields are
            // read. hp copies maxHp and hpReduce copies attack as they stand at this point, and
            // CreateEntityData(pb) later overwrites hp and maxHp from the message. speed is a
            // float, so 350 gives a run speed of 3.5.
            vo.hp = vo.maxHp;
            vo.runSpeed = speed / 100;
            vo.hpReduce = vo.attack;
        }
    }

    //初始化AI数据
    public static void InitAI(EntityData vo, int id)
    {
        //读表
        Monster_AI monsterAI = ISingleton<ConfigManager>.Instance.CReadItem<Monster_AI>("Monster_AI", "id", id);
        //读表
        if (monsterAI != null)
        {
            // Ranges are stored in hundredths, so atk_range 250 gives an attack radius of 2.5.
            vo.aiItem.attackRadius = monsterAI.atk_range / 100f;
            vo.aiItem.fieldRadius = monsterAI.field / 100f;
            // ai_id is a comma list of chain ids walked from last to first, so "1,2,3" appends
            // chains 3, 2 and 1. Ids with no Monster_AI_chain row are skipped. Chains are only
            // ever appended, so calling this twice on one entity adds them twice.
            string[] ai_chainList = Models.SplitWithComma(monsterAI.ai_id);
            if (ai_chainList != null)
            {
                for (int temp = ai_chainList.Length - 1; temp >= 0; temp--)
                {
                    AIChainItem item = MakeAiChain(Utility.ParseInt(ai_chainList[temp]));
                    if (item != null)
                    {
                        vo.aiItem.currentAIChainList.Add(item);
                    }

                }
            }
        }
    }

    //初始化AI数据
    public static void InitElePvpAI(EntityData vo, int id)
    {
        //读表
        Elemental_AIPvp elemental_AIPvp = ISingleton<ConfigManager>.Instance.CReadItem<Elemental_AIPvp>("Elemental_AIPvp", "id", id);
        //读表
        if (elemental_AIPvp != null)
        {
            // Same layout as InitAI, but it reads Elemental_AIPvp and builds each chain inline
            // from Ele_AI_Pvp_chain rows. The unit conversions match MakeAiChain.
            vo.aiItem.attackRadius = elemental_AIPvp.atk_range / 100f;
            vo.aiItem.fieldRadius = elemental_AIPvp.field / 100f;

            string[] ai_chainList = Models.SplitWithComma(elemental_AIPvp.ai_id);
            if (ai_chainList != null)
            {
                for (int temp = ai_chainList.Length - 1; temp >= 0; temp--)
                {
                    // A chain id with no Ele_AI_Pvp_chain row is skipped.
                    Ele_AI_Pvp_chain ai_chain = ISingleton<ConfigManager>.Instance.CReadItem<Ele_AI_Pvp_chain>("Ele_AI_Pvp_chain", "id", Utility.ParseInt(ai_chainList[temp]));
                    if (ai_chain == null)
                    {
                        continue;
                    }

                    AIChainItem item = new AIChainItem();
                    item.id = ai_chain.id;
                    item.monsterId = ai_chain.id;
                    item.order = ai_chain.order_id;
                    item.maxRadius = ai_chain.range_max / 100f;
                    item.minRadius = ai_chain.range_min / 100f;
                    item.type = (AIType)ai_chain.symbol;
                    item.enterRate = ai_chain.change / 100f;
                    item.maxExecuteTimes = ai_chain.times;
                    item.cdTime = ai_chain.cool_down / 1000f;
                    item.targetType = (AITargetType)ai_chain.target;

                    List<string[]> actions = Models.Split(ai_chain.action);
                    actionList.Clear();
                    for (int i = 0; i < actions.Count; i++)
                    {
                        if (actions[i].Length > 1)
                        {
                            AIChainActionVo action = new AIChainActionVo();
                            action.type = (AIBehaviorType)Convert.ToInt32(actions[i][0]);
                            action.param = Convert.ToInt32(actions[i][1]);

                            if (action.type == AIBehaviorType.Stand)
                            {
                                action.param = action.param / 1000f;
                            }
                            else if (action.type == AIBehaviorType.NearToTarget)
                            {
                                action.param = action.param / 100f;
                            }
                            else if (action.type == AIBehaviorType.RunForwards)
                            {
                                action.param = action.param / 100f;
                            }
                            else if (action.type == AIBehaviorType.RunBackwards)
                            {
                                action.param = action.param / 1000f;
                            }
                            actionList.Add(action);
                        }
                    }
                    item.actionList = actionList.ToArray();
                    // When the condition string is empty, the item's conditionList is left as
                    // AIChainItem initialised it, and the shared condition buffer is not touched.
                    if (!string.IsNullOrEmpty(ai_chain.condition))
                    {
                        List<string[]> actionsCondiotion = Models.Split(ai_chain.condition);
                        conditionList.Clear();
                        for (int i = 0; i < actionsCondiotion.Count; i++)
                        {
                            if (actionsCondiotion[i].Length > 1)
                            {
                                AIChainConditionVo Condiotion = new AIChainConditionVo();
                                int type = Convert.ToInt32(actionsCondiotion[i][0]);
                                Condiotion.param = Convert.ToInt32(actionsCondiotion[i][1]);
                                Condiotion.type = (AIConditionType)type;

                                if (Condiotion.type == AIConditionType.TargetHpPercentBigger
                                        || Condiotion.type == AIConditionType.TargetHpPercentSmaller
                                        || Condiotion.type == AIConditionType.HpPercentBigger
                                        || Condiotion.type == AIConditionType.HpPercentSmaller)
                                {
                                    Condiotion.param = Condiotion.param / 100f;
                                }

                                conditionList.Add(Condiotion);
                            }
                        }
                        item.conditionList = conditionList.ToArray();
                    }


                    vo.aiItem.currentAIChainList.Add(item);
                }
            }
        }
    }


    //初始化AI数据
    public static void InitRobotAI(EntityData vo, int robotJobId)
    {
        //读表
        RobotSkillInfo robotSkillva = ISingleton<ConfigManager>.Instance.CReadItem<RobotSkillInfo>("RobotSkillInfo", "id", robotJobId);
        //读表
        if (robotSkillva != null)
        {
            //读表
            Monster_AI monsterAI = ISingleton<ConfigManager>.Instance.CReadItem<Monster_AI>("Monster_AI", "id", robotJobId);
            //读表
            if (monsterAI != null)
            {
                // A robot with a RobotSkillInfo row but no Monster_AI row of the same id gets
                // attack and field radii of 10. Without a RobotSkillInfo row, nothing is set at
                // all.
                vo.aiItem.attackRadius = monsterAI.atk_range / 100f;
                vo.aiItem.fieldRadius = monsterAI.field / 100f;
            }
            else
            {
                vo.aiItem.attackRadius = 10;
                vo.aiItem.fieldRadius = 10;
            }
            
            // Chains are appended in three groups: skill AIs, then call-spirit AIs, then
            // possession-spirit AIs. Each group is added in reverse of its listed order.
            MakeRobotAi(ref vo, robotSkillva.skill_ais);
            MakeRobotAi(ref vo, robotSkillva.call_sprit_ais);
            MakeRobotAi(ref vo, robotSkillva.possession_sprit_ais);
        }
    }

    /// <summary>
    /// Parses aiStr into chain ids and appends the chain for each, last id first, logging every id.
    /// Unlike InitAI, a null result from MakeAiChain, for an id with no chain row, is appended as
    /// well.
    /// </summary>
    private static void MakeRobotAi(ref EntityData vo, string aiStr)
    {
        List<int> ai_chainList = Utility.ParseListInt(aiStr);
        for (int temp = ai_chainList.Count - 1; temp >= 0; temp--)
        {
            Debug.Log("AI_LIST_ELE:"+ai_chainList[temp]);
            AIChainItem item = MakeAiChain(ai_chainList[temp]);
            vo.aiItem.currentAIChainList.Add(item);
        }
    }

    //合成AI链接
    public static AIChainItem MakeAiChain(int chainId)
    {
        // Builds one AIChainItem from a Monster_AI_chain row, or returns null when no row has that
        // id.
        AIChainItem item = new AIChainItem();
        //读表
        Monster_AI_chain ai_chain = ISingleton<ConfigManager>.Instance.CReadItem<Monster_AI_chain>("Monster_AI_chain", "id", chainId);
        //读表
        if (ai_chain == null)
        {
            return null;
        }
        // monsterId is set to the chain id, the same value as id.
        item.id = ai_chain.id;
        item.monsterId = ai_chain.id;
        item.order = ai_chain.order_id;
        // Table units are converted here. Ranges are in hundredths (range_max 300 gives 3.0),
        // enterRate is a percent (change 30 gives 0.3), and the cooldown is in milliseconds
        // (cool_down 1500 gives 1.5 seconds).
        item.maxRadius = ai_chain.range_max / 100f;
        item.minRadius = ai_chain.range_min / 100f;
        item.type = (AIType)ai_chain.symbol;
        item.enterRate = ai_chain.change / 100f;
        item.maxExecuteTimes = ai_chain.times;
        item.cdTime = ai_chain.cool_down / 1000f;
        item.targetType = (AITargetType)ai_chain.target;

        // Models.Split turns the action string into field arrays. Entries with fewer than two
        // fields are dropped; the first field is the behavior type and the second is its
        // parameter. Convert.ToInt32 throws FormatException on non-numeric text.
        List<string[]> actions = Models.Split(ai_chain.action);
        actionList.Clear();
        for (int i = 0; i < actions.Count; i++)
        {
            if (actions[i].Length > 1)
            {
                AIChainActionVo action = new AIChainActionVo();
                action.type = (AIBehaviorType)Convert.ToInt32(actions[i][0]);
                action.param = Convert.ToInt32(actions[i][1]);

                // Stand and RunBackwards parameters are milliseconds turned into seconds (2000
                // gives 2.0). NearToTarget and RunForwards parameters are hundredths turned into
                // distance (250 gives 2.5). Other behaviors keep the raw integer.
                if (action.type == AIBehaviorType.Stand)
                {
                    action.param = action.param / 1000f;
                }
                else if (action.type == AIBehaviorType.NearToTarget)
                {
                    action.param = action.param / 100f;
                }
                else if (action.type == AIBehaviorType.RunForwards)
                {
                    action.param = action.param / 100f;
                }
                else if (action.type == AIBehaviorType.RunBackwards)
                {
                    action.param = action.param / 1000f;
                }
                actionList.Add(action);
            }
        }
        // ToArray copies the shared buffer, so the next chain's Clear does not change this item's
        // actions.
        item.actionList = actionList.ToArray();
        if (!string.IsNullOrEmpty(ai_chain.condition))
        {
            List<string[]> actionsCondiotion = Models.Split(ai_chain.condition);
            conditionList.Clear();
            for (int i = 0; i < actionsCondiotion.Count; i++)
            {
                if (actionsCondiotion[i].Length > 1)
                {
                    AIChainConditionVo Condiotion = new AIChainConditionVo();
                    int type = Convert.ToInt32(actionsCondiotion[i][0]);
                    Condiotion.param = Convert.ToInt32(actionsCondiotion[i][1]);
                    Condiotion.type = (AIConditionType)type;

                    // HP-percent conditions are stored as percentages and divided into a fraction,
                    // so 50 becomes 0.5. Other condition types keep the raw integer.
                    if (Condiotion.type == AIConditionType.TargetHpPercentBigger
                            || Condiotion.type == AIConditionType.TargetHpPercentSmaller
                            || Condiotion.type == AIConditionType.HpPercentBigger
                            || Condiotion.type == AIConditionType.HpPercentSmaller)
                    {
                        Condiotion.param = Condiotion.param / 100f;
                    }

                    conditionList.Add(Condiotion);
                }
            }
            item.conditionList = conditionList.ToArray();
        }
        return item;
    }

    /// <summary>
    /// 场景解析NPC
    /// </summary>
    /// <param name="me"></param>
    /// <returns></returns>
    public EntityData CreateSceneNPCItemVo(NPCExample me)
    {
        // Builds an entity from a scene-placed NPC marker rather than a server message. Position,
        // rotation, model and skills come from the marker and the NPC table; no AI is attached and
        // no HP or camp is set.
        EntityData data = new EntityData();
        data.startPosition = me.position;
        data.startRotation = me.rotation;

        // Only General and Robot markers set a type; any other npcType leaves the EntityData
        // default.
        if (me.npcType == NPCType.General)
        {
            data.type = EntityType.NPC;
        }
        if (me.npcType == NPCType.Robot)
        {
            data.type = EntityType.ROBOT;
        }

        //请求动作
        data.modelId = me.npcID;

        

        //读表
        DBTables.NPC npcValue = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.NPC>("NPC", "id", me.npcID);
        //读表
        if (npcValue != null)
        {
            //读表
            pre_model preModelValue = ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", npcValue.pre_model_id);
            //读表

            if (npcValue != null)
            {
                // The asset name and the default animation name both come from the pre_model row.
                data.assetName = C_MODEL + preModelValue.model_name;
                data.defaultName = preModelValue.animation;
            }
        }

        // Speed and skills are read only when the NPC row exists.
        if (npcValue != null)
        {
            data.runSpeed = npcValue.speed / 100f;
        }

        // Uses the same ';'-group skill format as the NPC branch of CreateEntityData. A missing
        // NPC row gives null here, so no skills are added.
        string skill_ids = npcValue != null ? npcValue.skill_id : null;
        if (!string.IsNullOrEmpty(skill_ids))
        {
            string[] skill_id;
            skill_id = skill_ids.Split(new char[] { ';' });
            for (int i = 0; i < skill_id.Length; i++)
            {
                string[] temp = skill_id[i].Split(new char[] { ',' });
                data.skillList.Add(Convert.ToInt32(temp[0]));
            }

        }
        // The marker guid also serves as LevelId.
        data.guid = me.guid;
        data.LevelId = me.guid;
        return data;
    }

    /// <summary>
    /// 场景解析怪物
    /// </summary>
    /// <param name="me"></param>
    /// <returns></returns>
    public EntityData CreateSceneMonsterItemVo(MonsterExample me)
    {
        // Monster counterpart of CreateSceneNPCItemVo. Unlike it, this attaches AI chains from
        // Monster_AI keyed by enemyID.
        EntityData data = new EntityData();
        data.startPosition = me.position;
        data.startRotation = me.rotation;
        data.type = EntityType.MONSTER;
        //请求动作
        data.modelId = me.enemyID;

        

        //读表
        monster monsterValue = ISingleton<ConfigManager>.Instance.CReadItem<monster>("monster", "id", me.enemyID);
        //读表
        if (monsterValue != null)
        {

            //读表
            pre_model preModelValue = ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", monsterValue.pre_model_id);
            //读表

            if (monsterValue != null)
            {

                data.assetName = C_MODEL + preModelValue.model_name;
                data.defaultName = preModelValue.animation;
            }
        }

        // Speed and skills are read only when the monster row exists.
        if (monsterValue != null)
        {
            data.runSpeed = monsterValue.speed / 100f;
        }

        // Monster skill strings are a flat ',' list, unlike the ';' groups used for NPCs, so
        // "101,102" yields 101 and 102. A missing monster row gives the empty string and no
        // skills.
        string skill_ids = monsterValue != null ? monsterValue.skill_id : string.Empty;

        if (skill_ids != string.Empty)
        {
            string[] skill_id;
            skill_id = skill_ids.Split(new char[] { ',' });
            for (int i = 0; i < skill_id.Length; i++)
            {
                data.skillList.Add(Convert.ToInt32(skill_id[i]));
            }
        }

        data.guid = me.guid;
        data.LevelId = me.guid;
        // InitAI runs even when the monster row is missing, so the AI depends only on Monster_AI.
        InitAI(data, me.enemyID);
        return data;
    }
}
