/*
 * Fires a tutorial task step when the main role walks into a circular area. init places this
 * object at the area's centre and reads its radius, using the transform cached in Awake. Update
 * then checks the distance each frame while the current scene id matches the same constant given
 * to MapId. The step fires once, after which isActive is cleared.
 */
using System;
using UnityEngine;
using Core.Manager;
using Fight.Core;
public class EventTriggerNewHandTaskArea : EventTrigger
{
    public int id;
    public int AreaId;
    public int MapId;
    private Transform m_PointTransform;
    public float radius;
    public bool isActive = true;
    void Awake()
    {
        m_PointTransform = gameObject.transform;
    }
    int[] stroids = new int[4];
    public void init(DBTables.teachingPro item)
    {
        this.id = item.id;
        AreaId = Convert.ToInt32(item.finishValue);
        MapId = 19901;
        
        var area = ConfigManager.Instance.CReadItem<DBTables.moveArea>("moveArea","areaId",AreaId);
        var pos = area.centralPoint.Split(',');
        // The centre is stored as "x,z" in hundredths: "1250,-300" gives (12.5, 0, -3) before it
        // is dropped onto the ground.
        float x =Convert.ToInt32(pos[0])/100f;
        float z = Convert.ToInt32(pos[1])/100f;
        Vector3 vec = new Vector3(x,0f,z);
        vec = Fight.Core.SceneRoot.Instance.GetPointOnGround(vec);
        m_PointTransform.localPosition = vec;
        radius = area.radius / 100f;
    }
    void Update()
    {
        if (Models.playerModel.GetCurSceneId() != 19901)
        {
            return;
        }
        if (null == EntityManager.Instance.mainRole)
        {
            return;
        }
        if (!isActive) return;
        AreaTrigger();
    }
    private void AreaTrigger()
    {
        float dis = Vector3.Distance(m_PointTransform.localPosition, EntityManager.Instance.mainRole.GetPosition());
        if (dis < radius && id != 0 && Singleton<NewHandTaskManager>.instance.IsCanTriggerClose(id))
        {
            CommandManager.Instance.Notify("c403", id, true);

            Debug.LogError("close"+id);
            Singleton<NewHandTaskManager>.instance.TriggerNextTask(id);
            isActive = false;

        }
    }
}
