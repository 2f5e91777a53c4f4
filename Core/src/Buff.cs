/*
 * Runs one buff instance on an entity. Play computes the duration and trigger limit, applies the
 * first trigger at once, starts the visual effect player and, for shield rows in the buff table,
 * creates a shield. Each Update advances elapsed time by the fixed timestep, re-triggers the
 * actions every checkDuration seconds and calls SetDone once CheckDone reports the end. Every
 * trigger turns each action row into a BuffProperties added to the owner and, depending on the
 * effect type, registers modifiers on the owner's BuffCom keyed by the buff's modelId. SetDone
 * undoes all of this: it pops pushed shaders, disposes the shield, removes the properties and
 * reverts each action row.
 */
using System.Collections.Generic;
using static DBTables;
using Core.Manager;
using Fight.Core;
using UnityEngine;

public class Buff
{
    private BuffData m_buffData;
    public Entity m_owner;
    public int m_level;
    public int guid;
    /// <summary>
    /// Number of triggers so far, including the one Play fires at once; CheckAction and CheckDone
    /// both read it.
    /// </summary>
    private int m_triggedCount;
    /// <summary>
    /// Seconds elapsed since Play, accumulated in Update.
    /// </summary>
    private float m_curDuration;
    private bool m_ended;
    private Entity m_source;
    private int m_skillId;
    private List<Entity> sceneTargets = new List<Entity>();

    /// <summary>
    /// Every BuffProperties created by DoAction across all triggers, kept so SetDone can remove
    /// each one from its target.
    /// </summary>
    private List<BuffProperties> propertyList = new List<BuffProperties>();
    private float[] m_param1Value;
    private BuffEffectPlayer m_effectPlayer;

    /// <summary>
    /// Shield created in Play for effect type 35; Play disposes any existing one before creating a
    /// new one.
    /// </summary>
    private ShieldEffectPlayer shieldEffectPlayer;
    //shader索引
    private List<int> m_shaderIndexes = new List<int>();
    //刚体buff前的刚体与碰撞体
    private bool m_rigidBodyBefore;
    /// <summary>
    /// Non-null while the owner's pre-buff rigid state is saved; effect type 60 saves it only on
    /// first use, so later triggers don't overwrite the original.
    /// </summary>
    private RigidCollider m_rigidColliderBefore;
    /// <summary>
    /// Computed by InitParams before the first trigger, so InitProperties can copy it into each
    /// property.
    /// </summary>
    public float maxDuration;//技能最大持续时间
    /// <summary>
    /// Trigger count the buff must reach before it can end; 0 or less means there is no such
    /// requirement (see CheckDone).
    /// </summary>
    public float maxTriggerNum;

    public Buff()
    {
    }

    public BuffData GetBuffData()
    {
        return m_buffData;
    }

    public bool IsEnded
    {
        get { return m_ended; }
    }


    /// <summary>
    /// Resets the counters and the property list before setting up. InitParams must run before
    /// TriggerAction because InitProperties copies maxDuration into each property.
    /// </summary>
    public void Play(BuffData buffData, Entity item, int level, Entity source, int skillId)
    {
        m_skillId = skillId;
        m_source = source;
        m_buffData = buffData;
        m_level = level;
        m_owner = item;

        m_triggedCount = 0;
        m_curDuration = 0;
        m_ended = false;
        propertyList.Clear();

        if (buffData.actionData != null)
        {
            m_param1Value = new float[buffData.actionData.Length];
            for (int i = 0; i < m_param1Value.Length; i++)
            {
                if (buffData.actionData[i] != null)
                {
                    m_param1Value[i] = buffData.actionData[i].param1 + buffData.actionData[i].param1Grows*level;
                }
            }
        }

        InitParams();
        // The first trigger happens here, so m_triggedCount is 1 when Update starts and the next
        // trigger is due at checkDuration.
        TriggerAction();
        m_effectPlayer = BuffEffectPlayer.GetItem();
        // No done handler is passed; the buff finishes the visuals itself through GoToEnd in
        // SetDone.
        m_effectPlayer.Play(buffData, m_owner, null);

        #region BuffTable
        // The buff table row for modelId lists effect ids and their parameters as comma-separated
        // lists read in parallel by index, so par1 and par1_grow need at least as many entries as
        // use_effect.
        buff buff_ = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.buff>("buff", "id", buffData.modelId);
        if (buff_ != null)
        {
            string[] useEffectArr = buff_.use_effect.Split(',');
            string[] par1Arr = buff_.effect_par1.Split(',');
            string[] par1GrowArr = buff_.par1_grow.Split(',');
            string[] par2Arr = buff_.effect_par2.Split(',');
            for (int i = 0; i < useEffectArr.Length; i++)
            {
                buffEffect effect = ISingleton<ConfigManager>.Instance.CReadItem<buffEffect>("buffEffect", "use_effect", Utility.ParseInt(useEffectArr[i]));
                if (effect != null)
                {
                    //护盾
                    if (effect.effect_type == 35)
                    {
                        // Disposing first makes the old shield's broken event fire before the new
                        // shield's add event.
                        if (shieldEffectPlayer != null)
                        {
                            shieldEffectPlayer.Dispose();
                            shieldEffectPlayer = null;
                        }
                        // Shield points grow from level 1: with par1 500, grow 50 and level 3 the
                        // shield is 500 + 2*50 = 600, used as both the total and the current
                        // points.
                        int shieldVal = (Utility.ParseInt(par1Arr[i]) + (level - 1) * Utility.ParseInt(par1GrowArr[i])) * 1;
                        shieldEffectPlayer = new ShieldEffectPlayer(item.GID, shieldVal, shieldVal);
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Fires the next trigger once elapsed time reaches checkDuration times the triggers so far.
    /// With checkDuration 1, the first trigger comes from Play, the second when m_curDuration
    /// reaches 1 and the third at 2. It fires at most once per Update, so one long step does not
    /// apply several triggers at once. A checkDuration of 0 or less leaves only the Play trigger.
    /// </summary>
    private void CheckAction()
    {
        if (m_buffData.checkDuration > 0)
        {
            if (m_curDuration >= m_buffData.checkDuration*m_triggedCount)
            {
                TriggerAction();
            }
        }
    }

    /// <summary>
    /// ToGround buffs count the trigger but apply no actions and play no trigger skills.
    /// </summary>
    private void TriggerAction()
    {
        m_triggedCount++;

        if (m_buffData.type == BuffType.ToGround)
        {
            return;
        }
        DoAction();
    }

    /// <summary>
    /// Each call adds a fresh BuffProperties for every non-chaining action row, so a periodic buff
    /// holds one property per row per trigger in propertyList.
    /// </summary>
    private void DoAction()
    {
        if (m_buffData.triggerSkillIdList != null)
        {
            for (int j = 0; j < m_buffData.triggerSkillIdList.Count; j++)
            {
                // Every listed skill is played on the owner on each trigger.
                m_owner.PlaySkill(m_buffData.triggerSkillIdList[j], null, null, false, true, 0);
            }
            
        }

        // actionData must be non-null here, in InitParams and in SetDone.
        for (int i = 0; i < m_buffData.actionData.Length; i++)
        {
            BuffActionData data = m_buffData.actionData[i];
            
            if (data.effectType == 14) //附加另一个buff
            {
                // param2 is the id of the chained buff. It is added to the owner with a new client
                // guid and this buff's level, source and skill, and no property is created for it.
                BuffData newdata = Models.buffModel.GetBuffData((int)data.param2);
                if (newdata != null)
                {
                    m_owner.AddBuff( newdata, ISingleton<EntityManager>.Instance.GetClientGuid(),m_level, m_source, m_skillId);
                }
            }
            else
            {
                BuffProperties property = new BuffProperties();

                InitProperties(property, data);
                propertyList.Add(property);
                // The same object goes into propertyList and onto the owner, so SetDone can later
                // remove that exact instance.
                m_owner.AddBuffProperties(property);
            }
        }
    }

    /// <summary>
    /// 初始化每种效果的参数
    /// </summary>
    private void InitProperties(BuffProperties property, BuffActionData data)
    {
        // Any exception is logged and swallowed, so the caller still adds the property with
        // whatever fields were set before the failure, and modifiers already registered stay
        // registered.
        try
        {
            // dbbuff is the buffEffect row for the action id; its shader fields are read after the
            // type branches, so a missing row ends in the catch.
            DBTables.buffEffect dbbuff = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.buffEffect>("buffEffect", "use_effect", data.id);

            if (property != null && data != null)
            {
                // startTime uses real time since startup, whereas the buff's own elapsed time
                // advances by the fixed timestep.
                property.startTime = Time.realtimeSinceStartup;
                property.maxDuration = maxDuration;
                property.overlayType = data.overlayType;
                property.effectType = data.effectType;
                // Level scales linearly from level 0: param1 100, growth 10 and level 3 give 130.
                property.paramValue1 = data.param1 + data.param1Grows*m_level;
                property.sort = m_buffData.sort;
                property.target = m_owner;
                // Exactly one branch runs per effect type. Most BuffCom modifiers are keyed by
                // modelId so RevertProperties can remove them with the same key; types 26 and 53
                // instead pass values that RevertProperties recomputes the same way.
                if (data.effectType == 11)
                {
                    // Stored in ten-thousandths: 2500 gives a 0.25 cooldown rate for the skill id
                    // in param2, with the absolute value left at 0.
                    float cdRate = data.param1/10000f;
                    int skillID = (int)data.param2;
                    m_owner.BuffCom.AddBuffSkillCDModifier(skillID, m_buffData.modelId, cdRate, 0);
                }
                else if (data.effectType == 12)
                {
                    // Same scale as type 11, but the value goes in as the absolute cooldown
                    // argument and the rate is left at 0.
                    float fAbsCD = data.param1/10000f;
                    int skillID = (int)data.param2;
                    m_owner.BuffCom.AddBuffSkillCDModifier(skillID, m_buffData.modelId, 0, fAbsCD);
                }
                else if (data.effectType == 15)
                {
                    // Rates taken from paramValue1 include level growth: param1 1000, growth 100
                    // and level 2 give 1200 / 10000 = 0.12.
                    property.moveSpeedAddRate = property.paramValue1/10000f;
                }
                else if (data.effectType == 16)
                {
                    m_owner.BuffCom.AddIsStunModifier(m_buffData.modelId);
                    m_owner.BuffCom.AddCanMoveModifier(m_buffData.modelId);
                    m_owner.BuffCom.AddCanActionModifier(m_buffData.modelId);
                    // Types 16, 18, 19 and 20 set priority to 2, 1, 3 and 4; other types leave it
                    // at 0.
                    property.priority = 2;
                }
                else if (data.effectType == 17)
                {
                    m_owner.BuffCom.AddIsInvincibleModifier(m_buffData.modelId);
                }
                else if (data.effectType == 18) //冻结
                {
                    m_owner.BuffCom.AddCanMoveModifier(m_buffData.modelId);
                    m_owner.BuffCom.AddCanActionModifier(m_buffData.modelId);
                    m_owner.BuffCom.AddIsFreezeModifier(m_buffData.modelId);
                    property.priority = 1;
                }
                else if (data.effectType == 19) //定身（不能动）
                {
                    m_owner.BuffCom.AddCanMoveModifier(m_buffData.modelId);
                    property.priority = 3;
                }
                else if (data.effectType == 20) //嘲讽
                {
                    // The source entity goes both into the modifier and into actionFromTarget on
                    // the property.
                    m_owner.BuffCom.AddIsInSneerStateModifier(m_buffData.modelId, m_source);
                    property.actionFromTarget = m_source;
                    property.priority = 4;
                }
                else if (data.effectType == 21) //只能释放普通攻击
                {
                    m_owner.BuffCom.AddIsOnlyNormalAttackModifier(m_buffData.modelId);
                }
                else if (data.effectType == 23) //添加霸体类型：基础霸体
                {
                    m_owner.BuffCom.AddSuperArmorBasicModifier(m_buffData.modelId);
                }
                else if (data.effectType == 24) //添加霸体类型：高级霸体
                {
                    m_owner.BuffCom.AddSuperArmorSeniorModifier(m_buffData.modelId);
                }
                else if (data.effectType == 25) //受控制减益
                {
                    property.controledChangeRate = property.paramValue1/10000f;
                }
                else if (data.effectType == 71)//控制他人减益
                {
                    property.controlOtherChangeRate = property.paramValue1 / 10000f;
                }
                else if (data.effectType == 26) //控制类类型减益
                {
                    // Uses raw param1 without level growth, unlike types 25 and 71.
                    m_owner.BuffCom.AddresistControlActionRateTypeBuffmodifier(data.param1 / 10000.0f);
                }
                else if (data.effectType == 27) //清除所有控制类效果
                {
                    m_owner.BuffCom.AddClearAllControlTypeBuffModifier(m_buffData.modelId);
                }
                else if (data.effectType == 30) //破霸体：破基础霸体
                {
                    m_owner.BuffCom.AddBreakSuperArmorBasicModifier(m_buffData.modelId);
                }
                else if (data.effectType == 31) //破霸体：破高级霸体
                {
                    m_owner.BuffCom.AddBreakSuperArmorSeniorModifier(m_buffData.modelId);
                }
                else if (data.effectType == 51) //禁止某个行为ID
                {
                    // Convert.ToInt32 rounds param2 to the nearest integer (ties to even), while
                    // the (int) casts elsewhere truncate.
                    property.resistActionId = System.Convert.ToInt32(data.param2);
                }
                else if (data.effectType == 52) //添加不可见
                {
                    m_owner.BuffCom.AddIsVisibleModifier(m_buffData.modelId);
                }
                else if (data.effectType == 53)
                {
                    m_owner.BuffCom.AddscaleNumTypeBuffmodifier(data.param1 / 10000.0f);
                    // param2 is in thousandths here, so 1500 gives 1.5.
                    m_owner.BuffCom.AddscaleDurationTypeBuffmodifier(data.param2 / 1000.0f);
                }
                else if (data.effectType == 54) //shader切换
                {
                    property.shaderId =System.Convert.ToInt32(data.param2);
                }
                else if (data.effectType == 60) //增加刚体
                {
                    // Skipped entirely when the owner has no item data; nothing is saved then, so
                    // RevertProperties has nothing to restore.
                    if (m_owner.GetItemVo() != null)
                    {
                        // The owner's own rigid flag and collider are kept for RevertProperties.
                        if (m_rigidColliderBefore == null)
                        {
                            m_rigidBodyBefore = m_owner.GetItemVo().isRigidBody;
                            m_rigidColliderBefore = m_owner.rigidCollider;
                            // The owner gets a fresh collider instead of an edited original, and
                            // the original stays untouched in m_rigidColliderBefore.
                            m_owner.rigidCollider = new RigidCollider();
                        }
                        m_owner.GetItemVo().isRigidBody = true;
                        // param1 is in hundredths. For example, 150 gives a radius and height of
                        // 1.5. direction 1 makes the capsule's axis Y.
                        m_owner.rigidCollider.radius = data.param1/100f;
                        m_owner.rigidCollider.center = Vector3.zero;
                        m_owner.rigidCollider.height = data.param1 / 100f;
                        m_owner.rigidCollider.direction = 1;
                    }
                }
                else if (data.effectType == 63)//免疫屏震
                {
                    property.immuneShake = true;
                }

                else if (data.effectType == 64)//隐藏骨骼
                {
                    // HideBones is a comma-separated list of child names under the model; names
                    // that are not found are ignored.
                    string[] hideBoneArr=dbbuff.HideBones.Split(',');
                    for (int i = 0; i < hideBoneArr.Length; i++)
                    {
                        Transform boneTrans = UIUtility.FindChild(m_owner.ModelTransform,hideBoneArr[i]);
                        if (boneTrans!=null)
                        {
                              boneTrans.gameObject.SetActive(false);
                        } 
                    }
                }
                else if (data.effectType == 65) //角色换模
                {
                    property.changeModelId = (int)data.param1;
                }
                else if (data.effectType == 66) //变身
                {
                    property.followModelId = (int)data.param1;
                }
                else if (data.effectType == 67) //变灵技
                {
                    property.switchSkillToSprit = true;
                }
                else if (data.effectType == 68) //变专属
                {
                    property.switchSkillToTarget = true;
                    property.switchSkillList = data.param3;
                }
                else if (data.effectType == 69) //绑定镜头
                {
                    if (data.param3!=null)
                    {
                        // param3 must hold four comma-separated fields: camera type, next X, next
                        // Y and focal distance, for example "2,0.5,1.5,8". Fewer fields throw and
                        // end in the catch.
                        string[] array = data.param3.Split(',');
                        int type =int.Parse(array[0]);
                        float nextX = System.Convert.ToSingle(array[1]);
                        float nextY = System.Convert.ToSingle(array[2]);
                        float focalDistance = System.Convert.ToSingle(array[3]); ;
                        m_owner.BuffCom.AddBuffChangeCameraTypeBuffmodifier(m_buffData.modelId, type, nextX, nextY, focalDistance);
                    }
                }
                // This runs for every action whose buffEffect row names a shader, whatever the
                // effect type. Every pushed shader is kept and removed in SetDone.
                if (string.IsNullOrEmpty(dbbuff.ShaderName) == false)
                {
                    // ShaderParams is a semicolon-separated list of key=value pairs, such as
                    // "a=1;b=2". A pair that doesn't split into exactly two parts logs an error
                    // and returns, so no shader is pushed for this action.
                    string[] shaderParamsArr=null;
                    if (string.IsNullOrEmpty(dbbuff.ShaderParams)==false)
                    {
                        shaderParamsArr = dbbuff.ShaderParams.Split(';');
                    }
                    List<KeyValuePair<string,string>> InitParamList=new List<KeyValuePair<string, string>>();
                    if (shaderParamsArr != null)
                    {
                        for (int i = 0; i < shaderParamsArr.Length; i++)
                        {
                            string[] param = shaderParamsArr[i].Split('=');
                            if (param.Length != 2)
                            {
                                Debug.LogError("ShaderParams format error! " + data.id);
                                return;
                            }
                            InitParamList.Add(new KeyValuePair<string,string>(param[0],param[1]));
                        }
                    }
                    if (string.IsNullOrEmpty(dbbuff.ShaderParams) == false)
                    {
                        shaderParamsArr = dbbuff.ShaderParams.Split(';');
                    }
                    string[] runParamsArr = null;
                    // ShaderRequiredScriptParams uses the same key=value format and the same early
                    // return.
                    if (string.IsNullOrEmpty(dbbuff.ShaderRequiredScriptParams) == false)
                    {
                        runParamsArr = dbbuff.ShaderRequiredScriptParams.Split(';');
                    }
                    List<KeyValuePair<string, string>> RunParamList = new List<KeyValuePair<string, string>>();
                    if (runParamsArr != null)
                    {
                        for (int i = 0; i < runParamsArr.Length; i++)
                        {
                            string[] param = runParamsArr[i].Split('=');
                            if (param.Length != 2)
                            {
                                Debug.LogError("ShaderParams format error! " + data.id);
                                return;
                            }
                            RunParamList.Add(new KeyValuePair<string, string>(param[0], param[1]));
                        }
                    }
                    // The initial and runtime parameter lists go into one ShaderParam, together
                    // with the row's shader priority and required script.
                    ShaderParam param1 = new ShaderParam(m_owner, dbbuff.ShaderPriority, dbbuff.ShaderName, InitParamList, dbbuff.ShaderRequiredScript, RunParamList);
                    
                    // The handle returned by PushShader is kept so SetDone can remove the shader;
                    // each trigger pushes another one.
                    m_shaderIndexes.Add(m_owner.rendererManager.PushShader(param1));
                    Debug.Log("PushShader " + param1.GUID + "  name:" + param1.m_shader.name);
                }
            }
        }
        catch(System.Exception ex)
        {
            Debug.Log("ex:"+ex.ToString());
        }
    }

    /// <summary>
    /// Undoes the BuffCom modifiers that InitProperties registered for one action row. It has no
    /// branch for effect types that only set fields on the property, such as 15, 25, 51 or 63,
    /// because SetDone removes the property from its target. SetDone calls it once per row, not
    /// once per trigger.
    /// </summary>
    private void RevertProperties(BuffActionData data)
    {
        if (data.effectType == 11)
        {
            int skillID = (int)data.param2;
            m_owner.BuffCom.RemoveBuffSkillCDModifier(skillID, m_buffData.modelId);
        }
        else if (data.effectType == 12)
        {
            int skillID = (int)data.param2;
            m_owner.BuffCom.RemoveBuffSkillCDModifier(skillID, m_buffData.modelId);
        }
        else if (data.effectType == 16)
        {
            m_owner.BuffCom.RemoveCanMoveModifier(m_buffData.modelId);
            m_owner.BuffCom.RemoveCanActionModifier(m_buffData.modelId);
            m_owner.BuffCom.RemoveIsStunModifier(m_buffData.modelId);
        }
        else if (data.effectType == 17) 
        {
            m_owner.BuffCom.RemoveIsInvincibleModifier(m_buffData.modelId);
        }
        else if (data.effectType == 18)
        {
            m_owner.BuffCom.RemoveCanMoveModifier(m_buffData.modelId);
            m_owner.BuffCom.RemoveCanActionModifier(m_buffData.modelId);
            m_owner.BuffCom.RemoveIsFreezeModifier(m_buffData.modelId);
        }
        else if (data.effectType == 19) //定身（不能动）
        {
            m_owner.BuffCom.RemoveCanMoveModifier(m_buffData.modelId);
        }
        else if (data.effectType == 20) //嘲讽
        {
            m_owner.BuffCom.RemoveCanMoveModifier(m_buffData.modelId);
            m_owner.BuffCom.RemoveCanActionModifier(m_buffData.modelId);
            m_owner.BuffCom.RemoveIsInSneerStateModifier(m_buffData.modelId);
        }
        else if (data.effectType == 21) //只能释放普通攻击
        {
            m_owner.BuffCom.RemoveIsOnlyNormalAttackModifier(m_buffData.modelId);
        }
        else if (data.effectType == 23) //移除霸体类型：基础霸体
        {
            m_owner.BuffCom.RemoveSuperArmorBasicModifier(m_buffData.modelId);
        }
        else if (data.effectType == 24) //移除霸体类型：高级霸体
        {
            m_owner.BuffCom.RemoveSuperArmorSeniorModifier(m_buffData.modelId);
        }
        else if (data.effectType == 26) //控制类类型减益
        {
            // The removed value is recomputed from raw param1, so it must equal the value
            // InitProperties added.
            m_owner.BuffCom.RemoveresistControlActionRateTypeBuffmodifier(data.param1 / 10000.0f);
        }
        else if (data.effectType == 27) //清除所有控制类效果
        {
            m_owner.BuffCom.RemoveClearAllControlTypeBuffModifier(m_buffData.modelId);
        }
        else if (data.effectType == 30) //移除破霸体：破基础霸体
        {
            m_owner.BuffCom.RemoveBreakSuperArmorBasicModifier(m_buffData.modelId);
        }
        else if (data.effectType == 31) //移除破霸体：破高级霸体
        {
            m_owner.BuffCom.RemoveBreakSuperArmorSeniorModifier(m_buffData.modelId);
        }
        else if (data.effectType == 52) //移除不可见
        {
            m_owner.BuffCom.RemoveIsVisibleModifier(m_buffData.modelId);
        }
        else if (data.effectType == 53)
        {
            m_owner.BuffCom.RemovescaleNumTypeBuffmodifier(data.param1 / 10000.0f);
            m_owner.BuffCom.RemovescaleDurationTypeBuffmodifier(data.param2 / 1000.0f);
        }
        else if (data.effectType == 69) //绑定镜头
        {
            m_owner.BuffCom.RemoveBuffChangeCameraTypeBuffmodifier(m_buffData.modelId);
        }
        else if (data.effectType == 60 && m_rigidColliderBefore != null) //移除刚体
        {
            m_owner.GetItemVo().isRigidBody = m_rigidBodyBefore;
            m_owner.rigidCollider = m_rigidColliderBefore;
            m_rigidColliderBefore = null;
        }
        
    }

    /// <summary>
    /// Duration scales with level: base 2, growth 0.5 and level 2 give 3 seconds. If any action row
    /// is a control type, the duration is scaled once by 1 plus the owner's controledChangeRate
    /// minus the source's controlOtherChangeRate; with 0.2 and 0.1 that gives 3 * 1.1 = 3.3. The
    /// break stops further rows from scaling it again, and a null source counts as 0.
    /// </summary>
    private void InitParams()
    {
        maxDuration = m_buffData.baseDuration + m_buffData.growDuration*m_level;
        for (int i = 0; i < m_buffData.actionData.Length; i++)
        {
            if (BuffUtility.GetIsControlType(m_buffData.actionData[i].effectType))
            {
                maxDuration = maxDuration*(1 + m_owner.buffProperties.controledChangeRate-((m_source==null)?0:m_source.buffProperties.controlOtherChangeRate));
                break;
            }
        }

        // The trigger limit also grows linearly with level; a result of 0 leaves CheckDone on time
        // alone.
        maxTriggerNum = m_buffData.triggerBaseNum + m_buffData.triggerGrowNum * m_level;
    }

    /// <summary>
    /// Tears down everything the buff applied, in this order: shaders, shield, properties on their
    /// targets, BuffCom modifiers per action row, then the end effect. m_ended is set first so
    /// IsEnded reports the end at once.
    /// </summary>
    private void SetDone()
    {
        m_ended = true;
        for (int i = 0; i < m_shaderIndexes.Count; i++)
        {
            m_owner.rendererManager.RemoveShader(m_shaderIndexes[i]);
        }
        m_shaderIndexes.Clear();

        //护盾
        if (shieldEffectPlayer != null)
        {
            shieldEffectPlayer.Dispose();
            shieldEffectPlayer = null;
        }

        for (int i = 0; i < propertyList.Count; i++)
        {
            // Properties whose target has been cleared are skipped.
            if (propertyList[i].target != null)
            {
                //删除每种BUFF效果
                propertyList[i].target.RemoveBuffProperties(propertyList[i]);
            }
        }
        for (int i = 0; i < m_buffData.actionData.Length; i++)
        {
            RevertProperties(m_buffData.actionData[i]);
        }
        // Visuals are finished last, with the end effect played if one is configured.
        m_effectPlayer.GoToEnd();
    }

    /// <summary>
    /// Example: maxDuration 3, maxTriggerNum 4 and checkDuration 1 give triggers at 0, 1, 2 and 3
    /// seconds, so at 3 seconds both conditions hold and the buff ends. With maxTriggerNum 0, only
    /// time counts.
    /// </summary>
    public bool CheckDone()
    {
        if (m_buffData.type == BuffType.Passivity)
        { 
            return false;  //被动技能为永久生效
        }

        bool isCheckDone = false;
        if (m_buffData.baseDuration < 0)
        {
            isCheckDone = false;//持续时间为负则不因时间结束
        }
        else
        {
            isCheckDone = m_curDuration >= maxDuration;
        }

        // With a trigger limit, both time and trigger count are required, so a negative
        // baseDuration still keeps the buff alive.
        if (maxTriggerNum > 0)
        {
            return isCheckDone && m_triggedCount >= maxTriggerNum;
        }

        return isCheckDone;
    }

    /// <summary>
    /// The trigger check runs before CheckDone, so a trigger that falls due on the final step is
    /// applied before the buff ends.
    /// </summary>
    public void Update()
    {
        m_curDuration += Time.fixedDeltaTime;
        CheckAction();
        if (m_effectPlayer != null)
        {
            m_effectPlayer.Update();
        }
        if (CheckDone())
        {
            SetDone();
        }
    }

    /// <summary>
    /// Ends the buff immediately, whatever the elapsed time.
    /// </summary>
    public void Dispose()
    {
        SetDone();
    }

    /// <summary>
    /// 创建一个盾
    /// </summary>
    public class ShieldEffectPlayer
    {
        /// <summary>
        /// 盾的拥有者GUID
        /// </summary>
        private long m_OwnerId;
        /// <summary>
        /// 盾最大的容量
        /// </summary>
        private float m_TotalHp;
        /// <summary>
        /// 当前盾能吸收的伤害
        /// </summary>
        private float m_CurHp;
        /// <summary>
        /// 百分比
        /// </summary>
        private float m_Percent;
        /// <summary>
        /// Key for every trigger and listener registration. It equals the owner id, so Dispose
        /// unregisters with the same key.
        /// </summary>
        private long m_BindKey;

        public ShieldEffectPlayer(long ownerId, float totalHp, float curHp)
        {
            m_OwnerId = ownerId;
            m_BindKey = m_OwnerId;
            m_TotalHp = totalHp;
            m_CurHp = curHp;

            // Announces the new shield both to EventManager listeners bound to the owner and
            // through CommandManager, then listens for absorbed damage on the same key.
            Event_ShieldAdd eventArgs = new Event_ShieldAdd(ownerId, totalHp, curHp);
            EventManager.Instance.Trigger(eventArgs, m_BindKey);
            ISingleton<CommandManager>.Instance.Notify("ShieldAdd", eventArgs, true);

            EventManager.Instance.AddListener<Event_ShieldAbsorbsDamage>(OnAbsorbsDamage, m_BindKey);
        }

        /// <summary>
        /// 销毁护盾
        /// </summary>
        public void Dispose()
        {
            // Sends the broken notice through CommandManager before EventManager, then stops
            // listening for absorbed damage.
            Event_ShieldBroken eventArgs = new Event_ShieldBroken(m_OwnerId);
            ISingleton<CommandManager>.Instance.Notify("ShieldBroken", eventArgs, true);
            EventManager.Instance.Trigger(eventArgs, m_BindKey);
            EventManager.Instance.RemoveListener<Event_ShieldAbsorbsDamage>(OnAbsorbsDamage, m_BindKey);
        }

        /// <summary>
        /// Points drop by each absorbed amount and never go below 0. With a total of 600, absorbing
        /// 200 and then 500 gives 400 (percent 0.667) and then 0 (percent 0). The update event
        /// carries the GUID from the damage event, not m_OwnerId.
        /// </summary>
        private void OnAbsorbsDamage(System.EventArgs e)
        {
            Event_ShieldAbsorbsDamage de = e as Event_ShieldAbsorbsDamage;
            if (de == null) { return; }
            //减少盾的生命值
            m_CurHp -= de.AbsorbsDamage;
            m_CurHp = m_CurHp < 0 ? 0 : m_CurHp;
            m_Percent = m_CurHp / m_TotalHp;

            Event_UpdateShieldHP switchArgs = new Event_UpdateShieldHP(de.ItemGUID, m_CurHp, m_TotalHp, m_Percent);
            ISingleton<CommandManager>.Instance.Notify("UpdateShieldHP", switchArgs, true);
            EventManager.Instance.Trigger(switchArgs, m_BindKey);
        }

    }
}
