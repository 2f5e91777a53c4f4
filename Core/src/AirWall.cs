/*
 * Builds blocking air walls for the current scene and toggles them in SceneRoot's obstacle grid.
 * AirWallManager creates one AirWallArea per wall entry in the loader's current monster set, keyed
 * by guid. Each area requests an effect from EffectMgr and receives it back through OnCreateModle.
 * Init then grounds and orients the model and samples a strip of points across the wall's width.
 * ApplyObstacle and CancleObstacle mark or clear the grid nodes under those points, so the walls
 * share SceneRoot's node state.
 */
using Fight.Core;
using UnityEngine;
using System.Collections.Generic;
using Core;
using Core.Manager;


public class AirWallArea
{
    /// <summary>
    /// 唯一id
    /// </summary>
    public int guid = 0;
    /// <summary>
    ///  创建的时候是否触发
    /// </summary>
    public bool isStartTrigger;
    /// <summary>
    /// 是否被触发
    /// </summary>
    public bool isActive = false;
    /// <summary>
    /// 空气墙所有点
    /// </summary>
    public List<Vector3> pointList = new List<Vector3>();
    /// <summary>
    /// 模型，特效
    /// </summary>
    public GameObject AirWallGameObject;

    /// <summary>
    /// Kept so OnCreateModle can hand the parent to Init, since the effect callback only carries
    /// the WallAirExample.
    /// </summary>
    public GameObject Parent;
    /// <summary>
    /// 位置
    /// </summary>
    public Vector3 pos;

    /// <summary>
    /// 加载特效
    /// </summary>
    /// <param name="air"></param>
    /// <param name="parent"></param>
    public void InitEffect(WallAirExample air,GameObject parent)
    {
        Parent = parent;
        // The example is passed as the callback parameter and cast back in OnCreateModle.
        EffectMgr.Instance.GetEffect("kongqiqiang", OnCreateModle, air);
    }

    public void OnCreateModle(GameObject effect, object param)
    {
        Init((WallAirExample)param,effect, Parent);
    }

    /// <summary>
    /// 加载空气墙
    /// </summary>
    /// <param name="air"></param>
    /// <param name="obj"></param>
    /// <param name="parent"></param>
    public void Init(WallAirExample air,GameObject obj, GameObject parent)
    {
        if (obj != null)
        {
            AirWallGameObject = obj;
        }
        // With no model, Init returns before guid, position and points are set, so the wall has no
        // points and blocks nothing.
        if (AirWallGameObject == null)
        {
            return;
        }
        if (parent != null)
        {
            AirWallGameObject.transform.parent = parent.transform;
            AirWallGameObject.transform.localPosition = Vector3.zero;
        }
        guid = air.guid;
        isStartTrigger = air.isStartTrigger;
        pos = SceneRoot.Instance.GetPointOnGround(air.position);
        
        AirWallGameObject.transform.localPosition = pos;
        Quaternion rotation = air.rotation;
        AirWallGameObject.transform.localRotation = rotation;
        float halfwidth = air.scale.x * 0.5f;
        if (halfwidth < 0)
        {
            Debug.LogError("空气墙的宽度是负数，可能是拉反了：" + halfwidth);
        }
        AirWallGameObject.transform.localScale = new Vector3(air.scale.x / 3f, 2, 1);

        // Example: scale.x = 4 gives halfwidth 2 and count 5, so each loop adds 50 points at local
        // x = -2.0, -1.9 … 2.9. The first row is at z 0 and the second at z 1, 100 points in all.
        // A width of 4.7 truncates to the same count.
        float startX = -halfwidth;
        int count=(int)air.scale.x;
        count=count + 1;
        for (int i = 1; i <= 10 * count; i++)
        {
            Vector3 v=pos + rotation * new Vector3(startX + (i - 1) * 0.1f, 0, 0);
            pointList.Add(v);
        }
        for (int i = 1; i <= 10 * count; i++)
        {
            Vector3 v = pos + rotation * new Vector3(startX + (i - 1) * 0.1f, 0, 1);
            pointList.Add(v);
        }
        // isActive is true only if ApplyObstacle ran before the model arrived; otherwise the model
        // is parked far away until triggered.
        if(isActive)
            ApplyObstacle();
        else
            AirWallGameObject.transform.localPosition = new Vector3(10000f, 10000f, 1000f);
    }

    /// <summary>
    /// 设置阻挡
    /// </summary>
    public void ApplyObstacle()
    {
        if (AirWallGameObject == null)
        {
            isActive = true;
            return;
        }
          
        
        if(AirWallGameObject!=null)
        {
           // The stored position is re-snapped to the ground before the model is shown.
           pos=SceneRoot.Instance.GetPointOnGround(pos);
           AirWallGameObject.transform.localPosition = pos;
           AirWallGameObject.SetActive(true);
        }

        foreach (Vector3 v in pointList)
        {
            // Coordinates are truncated to integer node indices, so neighbouring points often hit
            // the same node.
            SceneRoot.Instance.SetNodeObstacle((int)v.x, (int)v.z, true);
        }
    }

    /// <summary>
    /// 取消阻挡
    /// </summary>
    public void CancleObstacle()
    {
        Debug.Log("CancleObstacle,,,,");
        if (AirWallGameObject != null)
        {
            AirWallGameObject.SetActive(false);
        }
        foreach (Vector3 v in pointList)
        {
            // The same truncation as ApplyObstacle is used, so exactly the nodes it set are
            // cleared.
            SceneRoot.Instance.SetNodeObstacle((int)v.x, (int)v.z, false);
        }
    }

    /// <summary>
    /// 释放
    /// </summary>
    public void Dispose()
    {
        // Obstacles are cleared before pointList is emptied, because clearing needs the points.
        CancleObstacle();
        pointList.Clear();
        GameObject.DestroyObject(AirWallGameObject);
    }

}



/// <summary>
/// Owns every AirWallArea by guid and forwards trigger and cancel requests to them.
/// </summary>
public class AirWallManager: ISingleton<AirWallManager>
{

    /// <summary>
    /// 空气墙预设
    /// </summary>
    public GameObject AirWallModle;

    /// <summary>
    /// 挂点
    /// </summary>
    public GameObject AirWallParent;

    /// <summary>
    /// 空气墙
    /// </summary>
    public Dictionary<int, AirWallArea> AreaDic = new Dictionary<int, AirWallArea>();

    /// <summary>
    /// 初始化空气墙
    /// </summary>
    public void InitAirWallArea()
    {
        SceneLoader Loader = SceneManager.Instance.GetSceneLoader() as SceneLoader;
        if (Loader != null && Loader.CurMonsterSet != null)
        {
            for (int i = 0; i < Loader.CurMonsterSet.wallAirExamples.Count; i++)
            {
                AirWallArea wall = new AirWallArea();

                WallAirExample wallExample = Loader.CurMonsterSet.wallAirExamples[i];
                // A null entry still gets an area with guid 0 but loads no effect.
                if (wallExample != null)
                {
                    wall.guid = wallExample.guid;
                }
                // When guids repeat, only the first entry is kept.
                if (AreaDic.ContainsKey(wall.guid) == false)
                {
                    if (wallExample != null)
                    {
                        wall.InitEffect(wallExample, AirWallParent);
                    }
                    AreaDic.Add(wall.guid, wall);
                }
            }
        }
    }

    /// <summary>
    /// 取消空气阻挡
    /// </summary>
    public bool CancleAirArea(int guid)
    {
        AirWallArea wall = null;
        // Returns false for an unknown guid and changes nothing.
        if (AreaDic.TryGetValue(guid, out wall))
        {
            wall.CancleObstacle();
            return true;
        }
        return false;
    }

    public void Clear()
    {
        // Each area releases its grid nodes and model before the dictionary is emptied.
        foreach (KeyValuePair<int, AirWallArea> j in AreaDic)
        {
            j.Value.Dispose();
        }
        AreaDic.Clear();
    }

    /// <summary>
    /// 触发空气墙
    /// </summary>
    public bool TrigerAirArea(int guid)
    {
        AirWallArea wall = null;
        if (AreaDic.TryGetValue(guid, out wall))
        {
            wall.ApplyObstacle();
            return true;
        }

        return false;
    }
	
    public override void Update()
    {
    }

    public override void FixedUpdate()
    {
    }

    /// <summary>
    /// Call this before InitAirWallArea; otherwise AirWallParent is null and Init leaves the wall
    /// models unparented.
    /// </summary>
    public void Init()
    {
        if (AirWallParent == null)
        {
            AirWallParent = new GameObject("AirWallRoot");
            UIUtility.AddChild(Fight.Core.SceneRoot.GetInstance().gameObject, AirWallParent);
        }
    }

    /// <summary>
    /// 释放
    /// </summary>
    public override void Dispose()
    {
        Clear();
    }
}
