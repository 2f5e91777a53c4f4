/*
 * Builds and caches BuffData objects from the "buff" config table, keyed by buff id. GetBuffData
 * returns the cached entry when there is one. Otherwise it reads the buff row, casts its numeric
 * codes to enums and turns its millisecond and percentage columns into seconds and fractions. It
 * also builds one BuffActionData for each comma-separated entry of use_effect, reading the
 * matching "buffEffect" row for each. GetBuffEffectVo builds the start, loop and end effect
 * descriptors with help from the "buff_fx_match" table. The cache is per instance, and Models
 * holds one shared instance.
 */
using Fight;
using Fight.Core;
using UnityEngine;
using System;
using System.Collections.Generic;
using Core.Manager;

namespace Fight.Core
{
    
    /// <summary>
    /// buff模型
    /// </summary>
    public class BuffModel : ModelBase
    {
        /// <summary>
        /// Cache of built buff data by buff id; entries are added only when the config row exists
        /// and are never removed.
        /// </summary>
        private Dictionary<int, BuffData> buffDic = new Dictionary<int, BuffData>();

        public BuffModel()
        {

        }

        /// <summary>
        /// 获取buff数据
        /// </summary>
        public BuffData GetBuffData(int buffId)
        {
            BuffData data = null;
            // A missing config row is not cached, so an unknown id queries the config table again
            // on every call and returns null.
            if (!buffDic.TryGetValue(buffId, out data))
            {
                //buff处理
                var buffItem = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.buff>("buff", "id", buffId);
                if (buffItem != null)
                {
                    data = new BuffData();
                    // The entry is stored before its fields are filled, and later calls return
                    // this same object.
                    buffDic[buffId] = data;

                    data.modelId = buffItem.id;
                    data.type = (BuffType)buffItem.type;
                    data.radius = buffItem.range;

                    data.targetType = (BuffTargetType)buffItem.target;
                    data.targetCheck = (BuffTargetCheck)buffItem.basic_target;
                    data.targetCondition = (BuffTargetCondition)buffItem.target_condition;
                    data.targetNum = buffItem.target_num;
                    data.triggerType = (BuffTriggerType)buffItem.trigger;
                    // The probability column is a percentage: 25 becomes a trigger rate of 0.25.
                    data.triggerRate = buffItem.probability / 100f;
                    
                    data.sort = buffItem.sort;
					data.family = buffItem.family;
                    data.switchSkillSet = buffItem.skillSet;

                    // The effect list and its parameter columns are parallel: action i takes entry
                    // i of each parameter list, with par3 split by semicolon rather than comma. A
                    // parameter list shorter than the effect list leaves the remaining actions'
                    // values at their defaults, and an entry that fails float.TryParse sets that
                    // value to 0.
                    string[] actions = buffItem.use_effect.Split(',');
                    string[] param1 = buffItem.effect_par1.Split(',');
                    string[] param1Grows = buffItem.par1_grow.Split(',');
                    string[] param2  = buffItem.effect_par2.Split(',');
                    string[] param3  = buffItem.effect_par3.Split(';');

                    data.actionData = new BuffActionData[actions.Length];
                    for (int i = 0; i < actions.Length; i++)
                    {
                        // int.Parse throws on any entry that is not an integer, including an empty
                        // use_effect column, which splits into one empty string.
                        var effectItem = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.buffEffect>("buffEffect", "use_effect", int.Parse(actions[i]));

                        // When no buffEffect row matches, that slot of actionData stays null, so
                        // users of the array can meet null entries.
                        if (effectItem != null)
                        {
                            var actionData = new BuffActionData();

                            //共用数据
                            actionData.overlayType = (BuffOverlayType)effectItem.overlay_type;
                            actionData.effectType = effectItem.effect_type;

                            if (param1.Length > i)
                                float.TryParse(param1[i],out actionData.param1);
                            if (param1Grows.Length > i)
                                float.TryParse(param1Grows[i], out actionData.param1Grows);
                            if (param2.Length > i)
                                float.TryParse(param2[i], out actionData.param2);
                            if (param3.Length > i)
                                actionData.param3 = param3[i];

                            //特殊处理。。添加buff数据。。
                            if (effectItem.effect_type == 68)
                            {
                                // For effect type 68 the action keeps the whole unsplit par3
                                // string instead of its own semicolon slice.
                                actionData.param3 = buffItem.effect_par3;
                            }
                            
                            actionData.id = effectItem.use_effect;

                            data.actionData[i] = actionData;
                        }
                    }
                    
                    // Time columns are in milliseconds and are stored in seconds: 1500 becomes
                    // 1.5.
                    data.baseDuration = buffItem.time / 1000f;
                    data.growDuration = buffItem.time_grow / 1000f;
                    data.checkDuration = buffItem.check_time / 1000f;
                                        
                    data.triggerBaseNum = buffItem.num;
                    data.triggerGrowNum = buffItem.num_grow;
                    
                    // Each effect descriptor is null when its fx id is 0 or negative.
                    data.effectStart = GetBuffEffectVo(buffItem.start_fx, buffItem.start_fx_hangpoint, buffItem.start_fx_offset);
                    data.effectCirculation = GetBuffEffectVo(buffItem.circle_fx, buffItem.circle_fx_hangpoint, buffItem.circle_fx_offset);
                    data.effectEnd = GetBuffEffectVo(buffItem.end_fx, buffItem.end_fx_hangpoint, buffItem.end_fx_offset);

                    return data;
                }
            }

            return data;
        }

        /// <summary>
        /// Returns null for an id of 0 or below; otherwise a descriptor whose effect name comes
        /// from buff_fx_match when a row exists (left unset if not) and whose mount point is cast
        /// from the given code.
        /// </summary>
        private BuffEffectVo GetBuffEffectVo(int id, int mountPoint, string offPosition)
        {
            if (id > 0)
            {
                BuffEffectVo data = new BuffEffectVo();
                data.id = id;

                var item = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.buff_fx_match>("buff_fx_match", "id", id);
                if (item != null)
                {
                    data.effectName = item.fx_name;
                }
                data.mountPoint = (MountPoint)mountPoint;

                if (!string.IsNullOrEmpty(offPosition))
                {
                    string[] offPos = Models.SplitWithComma(offPosition);
                    // The offset needs at least three comma-separated numbers: "0,1.5,0" gives (0,
                    // 1.5, 0). Fewer parts keep the default offset, extra parts are ignored, and a
                    // non-numeric part makes Convert.ToSingle throw.
                    if (offPos.Length > 2)
                    {
                        data.offPosition = new Vector3(Convert.ToSingle(offPos[0]), Convert.ToSingle(offPos[1]), Convert.ToSingle(offPos[2]));
                    }
                }
                return data;
            }
            return null;
        }
    }
}
