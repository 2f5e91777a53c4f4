/*
 * Adds up damage and healing per entity GID, and turns the totals into per-second rates using a
 * timer that FixedUpdate advances while isStart is true. When counting is switched off through
 * StartJs, FixedUpdate resets the timer and clears all records on every step, and so does any call
 * to AddEntity. The first DpsMgr to wake becomes the shared instance.
 */
using System.Collections.Generic;
using UnityEngine;
using Fight.Core;
/// <summary>
/// allhurt and allcure are running totals; shurt and scure are those totals divided by the seconds
/// counted in stime.
/// </summary>
public class DpsData
{
    public string name;
    public long id;
    public float allhurt;
    public float shurt;
    public float allcure;
    public float scure;
}
public class DpsMgr : MonoBehaviour {

    public Dictionary<long, DpsData> m_dicDps = new Dictionary<long, DpsData>();

    public float stime = 0f;
    public bool isStart = true;
    
    private static DpsMgr _instance = null;

    /// <summary>
    /// Returns null until some DpsMgr has run Awake.
    /// </summary>
    public static DpsMgr getinstance()
    {
        if(_instance != null)
        {
            return _instance;
        }
        return null;
    }
    // Use this for initialization
    void Awake () {
        if(_instance == null)
        {
            _instance = this;
        }
    }
    void Start () {
        
    }

    public Dictionary<long, DpsData> getData()
    {
        return m_dicDps;
    }
    public void StartJs(bool isstart)
    {
        isStart = isstart;
    }
    /// <summary>
    /// A hp of zero or more counts as damage, and a negative one as healing by its size. For
    /// example, hp -30 with stime 10 adds 30 to allcure and sets scure to allcure / 10.
    /// </summary>
    public void AddEntity(Entity e, float hp)
    {
        if(isStart)
        {

            DpsData d = null;
      

            if (m_dicDps.TryGetValue(e.GID, out d))
            {
                if (hp >= 0)
                {
                    d.allhurt += hp;
                    // Rates are only recomputed once stime is above zero and only for entities
                    // already recorded, so a new entry starts with a rate of 0.
                    if (stime > 0)
                    {
                        d.shurt = d.allhurt / stime;
                    }
                }
                else
                {
                    hp = -hp;
                    d.allcure += hp;
                    if (stime > 0)
                    {
                        d.scure = d.allcure / stime;
                    }
                }
            }
            else
            {
                d = new DpsData();
                if (hp >= 0)
                {
                    d.allhurt =  hp;
                }
                else
                {
                    hp = -hp;
                    d.allcure = hp;
                }
                d.id = e.GID;
    
                // The life bar's role name is used when one exists and is not empty; otherwise the
                // entity's own name is used.
                if (e.lifeBar != null && e.lifeBar.roleName.text != string.Empty)
                {
                    d.name = e.lifeBar.roleName.text;
                }
                else
                {
                    d.name = e.name;
                }
               
                m_dicDps.Add(e.GID, d);
            }
        }else
        {
            m_dicDps.Clear();
        }
       
    }

    
    void FixedUpdate()
    {
        if(isStart)
        {
            stime += Time.fixedDeltaTime;
        }else
        {
            stime = 0;
            m_dicDps.Clear();
        }
      
    }
}
