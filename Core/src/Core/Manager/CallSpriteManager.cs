/*
 * Keeps two summon slots, 2 and 3, each usable again some time after being used. InitCdTime reads
 * the cooldown from config once and seeds both slots as ready. CallSprite marks a slot used, and
 * FixedUpdate adds frame time to each used slot until it passes the cooldown, then frees it. Both
 * calls do nothing in world boss scenes.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using static GlobeDefine;

namespace Core.Manager
{
    /// <summary>
    /// 召唤管理器 怪物召唤一个小怪
    /// </summary>
    public class CallSpriteManager : ISingleton<CallSpriteManager>
    {
        public Dictionary<int, float> m_cdtiem = new Dictionary<int, float>();
        public Dictionary<int, bool> m_cancd = new Dictionary<int, bool>();
        public float ele_call_duration;
        public float ele_call_CD;
        public float startTime;

        public bool CanCall = true;
        public CallSpriteManager()
        { 
        
        }

        public void InitCdTime()
        {
            // Once the slots exist this returns early, so repeat calls neither re-read config nor
            // hit Dictionary.Add with duplicate keys.
            if (m_cdtiem.Count > 0)
            {
                return;
            }

            string str = UIUtility.GetConfigValue("ele_call_duration");
            string strcd = UIUtility.GetConfigValue("ele_call_CD");
            ele_call_duration=Convert.ToInt32(str)*1.0f;
            ele_call_CD=Convert.ToInt32(strcd)*1.0f;


            m_cancd.Add(2, true);
            m_cancd.Add(3, true);
            m_cdtiem.Add(2, 0);
            m_cdtiem.Add(3, 0);
        }

        public void CallSprite(int index)
        {
            if (ISingleton<SceneManager>.Instance.CurSceneType == CopySort.WorldBoss)
            {
                return;
            }
            // Indexes other than 2 or 3 throw KeyNotFoundException.
            bool canCall = m_cancd[index];
            if (canCall)
                m_cancd[index] = false;
        }


        public override void FixedUpdate()
        {
            if (ISingleton<SceneManager>.Instance.CurSceneType == CopySort.WorldBoss)
            {
                return;
            }
            if (m_cdtiem.Count == 0)
            {
                return;
            }

            for (int i = 2; i <= 3;i++ )
            {
                if (!m_cancd[i])
                {
                    m_cdtiem[i] += Time.deltaTime;
                }
                // Example: with ele_call_CD 10, the slot frees on the first frame its timer passes
                // 10 seconds, and the timer restarts at 0.
                if (m_cdtiem[i]>ele_call_CD)
                {
                    m_cdtiem[i] = 0;
                    m_cancd[i] = true;
                }
            }
        }

    }
}
