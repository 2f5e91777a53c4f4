/*
 * Keeps a guide-arrow effect next to the main role, pointing at the nearest living enemy or, when
 * there is none, at a fallback ground position. The constructor makes an ArrowRoot object under
 * the scene root and asks EffectManager for the arrow, which arrives later through OnCreateModle.
 * FixedUpdate does the work each physics step once the arrow exists and IsEnable is true. It hides
 * the arrow when the main role is missing, dead or auto-fighting. Otherwise it chooses a target,
 * or falls back to m_gjList, whose position AddGjPos stores in answer to the periodic
 * Find_Near_Monster request. SetTargetDic then places and turns the arrow.
 */
using UnityEngine;
using System.Collections.Generic;
using Core.Manager;
using Fight.Core;

public class ArrowGuildManager : ISingleton<ArrowGuildManager>
{
    public GameObject arrowobj;
    public GameObject parentobj;
    public GameObject target;
    public Vector3 targetpos = Vector3.zero;
    private bool m_isEnable;
    /// <summary>
    /// True while no delayed hide is pending. FixedUpdate sets it false when it queues
    /// DelayDisapear, and DelayDisapear sets it back, so at most one hide is queued at a time.
    /// </summary>
    private bool CanDisapear = true;
    /// <summary>
    /// Fallback positions used when no enemy is found; MoveToList reads only the first entry.
    /// </summary>
    public List<Vector3> m_gjList;
    /// <summary>
    /// Starts above MaxSendTime so the first OnSendForPos call sends at once. After that, the
    /// counter runs 0 to 40 over 40 calls and the 41st call sends again.
    /// </summary>
    public int sendTime = 41;
    public int MaxSendTime = 40;
    /// <summary>
    /// Runs when ISingleton first builds the instance. The root must exist before initObj, because
    /// OnCreateModle parents the arrow to it.
    /// </summary>
    public ArrowGuildManager()
    {
        parentobj = new GameObject("ArrowRoot");
        UIUtility.AddChild(SceneRoot.GetInstance().gameObject, parentobj);
        initObj();
    }

    /// <summary>
    /// The setter also shows or hides the arrow right away. While it is false, FixedUpdate leaves
    /// the arrow alone.
    /// </summary>
    public bool IsEnable
    {
        get
        {
            return  this.m_isEnable;
        }
        set
        {
            this.m_isEnable = value;
            SetActive(this.m_isEnable);
        }

    }

    public void SetTarget(GameObject obj)
    {
        if (obj != null)
        {
            target = obj;
        }
        else 
        {
            target = null;
        }
    }

    /// <summary>
    /// Completion callback of EffectManager.CreateEffect. Until it runs, arrowobj is null and
    /// FixedUpdate returns at its first check. The arrow starts hidden.
    /// </summary>
    public void OnCreateModle(GameObject effect, object param)
    {
        arrowobj = effect;
        arrowobj.transform.parent = parentobj.transform;
        arrowobj.SetActive(false);
    }

    /// <summary>
    /// Requests the effect only while no arrow is held, and creates the list only if absent, so
    /// calling it again does not replace either.
    /// </summary>
    public void initObj()
    {
        if (arrowobj == null)
        {
            EffectManager.CreateEffect("fx_ui_goaldir", CacheType.FOREVER_EXIST, OnCreateModle);
        }
        if (m_gjList == null)
        {
            m_gjList = new List<Vector3>();
        }
        
    }

    public void SetActive(bool isactive)
    {
        if (arrowobj != null)
            arrowobj.SetActive(isactive);
    }

    public override void Update()
    {
    }

    /// <summary>
    /// Timer callback; t is ignored. It hides the arrow and allows the next delayed hide to be
    /// queued.
    /// </summary>
    public void DelayDisapear(object t) 
    {
        arrowobj.SetActive(false);
        CanDisapear = true;
    }

    /// <summary>
    /// Target choice runs in this order. Visible scene items cancel the guide; otherwise the
    /// nearest living enemy is used; otherwise the fallback list is used.
    /// </summary>
    public override void FixedUpdate()
    {
        if (arrowobj == null)
            return;
        if (IsEnable == false)
            return;
        if (EntityManager.Instance == null || EntityManager.Instance.mainRole == null)
        {
            if (arrowobj.activeSelf == true)
                arrowobj.SetActive(false);

            return;
        }
        if (EntityManager.Instance.mainRole.IsDead())
        {
            if (arrowobj.activeSelf == true)
                arrowobj.SetActive(false);
            return;
        }
        if (EntityManager.Instance.mainRole.GetAI().AutoSelect.IsAutoFight)
        {
            if (arrowobj.activeSelf == true)
                arrowobj.SetActive(false);
            return;
        }

        List<Entity> l = EntityManager.Instance.GetEntitiesByAllyType(EntityManager.Instance.mainRole, AllyType.Enemy);
        // While the scene lists visible items, the fallback position and target are dropped and a
        // hide is queued through TimerManager with arguments 0.5 and 1.
        if (EntityManager.Instance.sceneVisableItemList.Count > 0)
        {
            m_gjList.Clear();
            this.SetTarget(null);
            if (arrowobj.activeSelf == true && CanDisapear==true)
            {
                CanDisapear = false; 
                TimerManager.Instance.Add(0.5f, 1, DelayDisapear);
            }
        }      
        else
        {
            // A living nearest enemy becomes the target. A missing or dead one starts the periodic
            // position request instead.
            Entity entity = EntityManager.Instance.GetNearestEnemyItem(EntityManager.Instance.mainRole);
            if (entity != null && !entity.IsDead())
            {
                arrowobj.SetActive(true);
                this.SetTarget(entity.gameObject);
            }
            else
            {
                OnSendForPos();
                this.SetTarget(null);

            }
        }
        if (target != null)
        {
            arrowobj.SetActive(true);
            // Height is flattened to 0 so only the horizontal direction counts.
            Vector3 targepos = new Vector3(target.transform.position.x, 0, target.transform.position.z);
            SetTargetDic(targepos);
        }
        else 
        {
            MoveToList();
        }
     
    }

    /// <summary>
    /// Example: main role at x 0, z 0 and target at x 6, z 8 give distance 10 and direction (0.6,
    /// 0, 0.8). The arrow goes to the role position plus (1.5, 0.3, 2). A distance under 3 hides
    /// the arrow and drops the fallback position, treating it as reached.
    /// </summary>
    void SetTargetDic(Vector3 pos)
    {
        Vector3 targetpos = pos;
        Vector3 mainpos = new Vector3(EntityManager.Instance.mainRole.Position.x, 0, EntityManager.Instance.mainRole.Position.z);

        Vector3 sub = targetpos - mainpos;

        float disbase = 2.5f;
        float dis = sub.magnitude;
        if (dis < 3)
        {
            arrowobj.SetActive(false);
            m_gjList.Clear();
            return;
        }

        Vector3 dir = sub.normalized;
        // This is the local position under ArrowRoot, built from the role's full position
        // including its height.
        arrowobj.transform.localPosition = EntityManager.Instance.mainRole.Position + dir * disbase + new Vector3(0, 0.3f, 0);

        // Giving the look point the arrow's own height keeps LookAt from tilting the arrow up or
        // down.
        targetpos.y = arrowobj.transform.localPosition.y;
        arrowobj.transform.LookAt(targetpos);
    }

    /// <summary>
    /// Counts calls and sends only when the counter has passed MaxSendTime. The request is skipped
    /// while a fallback position is already held.
    /// </summary>
    void OnSendForPos()
    {
        if (sendTime < MaxSendTime)
        {
            sendTime++;
            return;
        }
        sendTime = 0;
        if (m_gjList.Count == 0)
            ProtocolManager.Instance.SendRequest(MessageCode.Find_Near_Monster, string.Empty);          
    }

    void MoveToList()
    {
        if (m_gjList.Count > 0)
        {
            arrowobj.SetActive(true);
            Vector3 targetpos = m_gjList[0];
            targetpos.y = 0;
            SetTargetDic(targetpos);
        }
        else
        {
            arrowobj.SetActive(false);
        }
    }

    /// <summary>
    /// The point is snapped onto the ground first. It is stored only into an empty list, so a
    /// position already held is kept until SetTargetDic or FixedUpdate clears the list.
    /// </summary>
    public void AddGjPos(float x,float z)
    {
        Vector3 pos = new Vector3(x,0,z);
        pos = SceneRoot.Instance.GetPointOnGround(pos);
        if (m_gjList.Count == 0)
        {
            m_gjList.Clear();
            m_gjList.Add(pos);
        }
        
    }

    public override void Dispose() 
    {
       
    }
}
