/*
 * Plans and drives automatic travel for the main role across platforms linked by fly points. Init
 * loads the directed connections and the rotated rectangular island areas from config tables.
 * FindPath runs a Dijkstra search over the connections, where every hop costs 1, and turns the
 * route into m_AutoFlyPointPath: one fly-point position per hop, then the final target.
 * FixedUpdate checks arrival at most every half second, drops reached points and calls BeginMove.
 * BeginMove flies to the next fly point or, for the last entry, walks there and calls Finish on
 * arrival. m_bIsAutoSearching gates that loop, and Finish or Dispose clears it together with the
 * path.
 */
using Core.Manager;
using System;
using System.Collections.Generic;
using UnityEngine;
using Fight.Core;

public class FlyPointManager : ISingleton<FlyPointManager> {
    // 飞往导航点的最大距离。假如不为0,那么要注意寻路要求改变之后，对应最大距离跟随改变。
    private const int m_nMinDistanceMaxValue = 65535;
    /// <summary>
    /// Raised by FindPath when waypoints exist and cleared by Finish; FixedUpdate does nothing
    /// while it is false.
    /// </summary>
    public bool m_bIsAutoSearching = false;         // 是否正在自动寻路

    /// <summary>
    /// Directed edges filled by Init. Travel from A to B needs an entry with SrcSceneId A and
    /// DstSceneId B; travel back needs its own entry.
    /// </summary>
    private List<FlyConnectPath> m_ConnectPath = new List<FlyConnectPath>();    // 台之间的飞行路线  
    /// <summary>
    /// Waypoints still to visit, front first. BeginMove, IsReachPoint and IsFinish always look at
    /// index 0.
    /// </summary>
    public List<AutoSearchPoint> m_AutoFlyPointPath;                            // 按顺序的台的ID
    /// <summary>
    /// m_fLastUpdateTime starts at 0, so the first check can run at once; after that, checks are at
    /// least this many seconds apart by Time.time.
    /// </summary>
    float m_fUpdateInterval = 0.5f; //Update周期(秒)//
    float m_fLastUpdateTime;        //上次执行Handle时间//

    /// <summary>
    /// Scratch vector reused by both area lookups. Only x and z are overwritten, so y keeps its
    /// starting value of 1.
    /// </summary>
    public Vector3 pos = Vector3.one;
    /// <summary>
    /// Island areas keyed by islandId, rebuilt by Init.
    /// </summary>
    public Dictionary<int, RectArea> m_IsLandAear=new Dictionary<int, RectArea>();
    /// <summary>
    /// Rectangle in world XZ given by centre, width, height and rotation angle, in the form
    /// GlobeUtility.PointIsInRect takes.
    /// </summary>
    public struct RectArea
    {
        public Vector3 pos;
        public float width;
        public float higth;
        public float angle;

        public void Init(Vector3 p, float w, float h, float a)
        {
            pos = p;
            width = w;
            higth = h;
            angle = a;
        }
    }
    #region 自动寻路使用的一些信息

    /// <summary>
    /// A target platform or scene plus an X/Z position; SceneID -1 marks an empty point, as set by
    /// the default constructor and Clean.
    /// </summary>
    public class AutoSearchPoint {
        private int m_nSceneID;
        private float m_fPosX;
        private float m_fPosZ;
        public AutoSearchPoint() {
            m_nSceneID = -1;
        }

        public AutoSearchPoint(int sceneId, float posX, float posZ) {
            m_nSceneID = sceneId;
            m_fPosX = posX;
            m_fPosZ = posZ;
        }

        public void Clean() {
            m_nSceneID = -1;
            m_fPosX = 0;
            m_fPosZ = 0;
        }

        public int SceneID {
            get { return m_nSceneID; }
            set { m_nSceneID = value; }
        }
        public float PosX {
            get { return m_fPosX; }
            set { m_fPosX = value; }
        }

        public float PosZ {
            get { return m_fPosZ; }
            set { m_fPosZ = value; }
        }

    }; // 表示一个自动寻找的点（一个用于寻路的点）

    #endregion //自动寻路使用的一些信息

    /// <summary>
    /// Must run before any lookup or search, since the waypoint list and the island table are
    /// created here.
    /// </summary>
    public void Init() {


        m_AutoFlyPointPath = new List<AutoSearchPoint>();
        m_IsLandAear = new Dictionary<int, RectArea>();
        // 台之间的连接信息
        DBTables.flyConnection[] flyDbItems = ISingleton<ConfigManager>.Instance.CReadTable<DBTables.flyConnection>("flyConnection");
        FlyConnectPath pathItem;
        // Each flyConnection row becomes one edge, copying its id, its source and destination
        // platform ids and the fly point that links them.
        for (int index = 0; index < flyDbItems.Length; ++index) {
            pathItem = new FlyConnectPath();//值类型避免每次new 
            pathItem.Id = flyDbItems[index].id;
            pathItem.SrcSceneId = flyDbItems[index].SourceTaiID;
            pathItem.DstSceneId = flyDbItems[index].DestTaiID;
            pathItem.FlyPointId = flyDbItems[index].flypointid;
            m_ConnectPath.Add(pathItem);
        }

        //  冰与火之歌的区域判断
        DBTables.islandArea[] islandDbItems = ISingleton<ConfigManager>.Instance.CReadTable<DBTables.islandArea>("islandArea");
        RectArea rect;
        for (int index = 0; index < islandDbItems.Length; ++index)
        {
            
            // centralPoint and cubeSize are comma-separated integers in hundredths of a unit. For
            // example, centralPoint "1250,-300" becomes pos (12.5, 0, -3), with the second number
            // going to Z. Fewer than two parts or non-integer text makes Init throw.
            string[] ss = islandDbItems[index].centralPoint.Split(',');
            int center_x = Convert.ToInt32(ss[0]);
            int center_y = Convert.ToInt32(ss[1]);

            ss = islandDbItems[index].cubeSize.Split(',');
            int w = Convert.ToInt32(ss[0]);
            int h = Convert.ToInt32(ss[1]);

            float x = center_x / 100f;
           float y = center_y / 100f;
            Vector3 pos = new Vector3(x, 0,y);
            rect.pos = pos;
            rect.width = w / 100f;
            rect.higth = h / 100f;
            // The angle is stored in hundredths as well, so cubeAngle 4500 becomes 45.
            rect.angle = Convert.ToInt32(islandDbItems[index].cubeAngle) / 100f;

            int id = islandDbItems[index].islandId;
            // rect is a struct, so the dictionary keeps its own copy; a repeated islandId makes
            // Dictionary.Add throw.
            m_IsLandAear.Add(id, rect);
        }

    }
    /// <summary>
    ///登录时进入冰与火之歌区域执行此方法
    /// </summary>
    public int GetIsLandIdByArea(int x, int z) {

        //通关朝圣台，不会主角不会是冰与火之歌的场景 这里就过滤了
        if (Models.playerModel.GetCurSceneId() != 11103) {
            return -1;
        }
        foreach (var item in m_IsLandAear)
        {
            RectArea tempRect = item.Value;
            pos.x = x;pos.z = z;
            if (GlobeUtility.PointIsInRect(pos, tempRect.pos, tempRect.width, tempRect.higth, tempRect.angle))
            {
                return item.Key;
            }
        }
        return -1;
    }
    /// <summary>
    /// 这个是自动寻路使用的
    /// </summary>
    public int GetAutoPosIsLandIdByArea(int x, int z)
    {


        foreach (var item in m_IsLandAear)
        {
            RectArea tempRect = item.Value;
            pos.x = x; pos.z = z;
            if (GlobeUtility.PointIsInRect(pos, tempRect.pos, tempRect.width, tempRect.higth, tempRect.angle))
            {
                return item.Key;
            }
        }
        return -1;
    }
    /// <summary>
    /// Edge weight for the search: 1 when a direct connection from srcId to dstId exists, otherwise
    /// the infinity value, found by a linear scan of m_ConnectPath.
    /// </summary>
    private int GetDisBySceneID(int srcId, int dstId) {
        foreach (FlyConnectPath conn in m_ConnectPath) {
            if (conn.SrcSceneId == srcId && conn.DstSceneId == dstId) {
                return 1;
            }
        }
        return m_nMinDistanceMaxValue;
    }

    /// <summary>
    /// 通过飞鸟自动移动的入口
    /// </summary>
    public void FlyPointAutoMoveTo(int x, int y, int Islandid) {

        int sceneId = Models.playerModel.GetCurIsLandId();  // 起始寻路点坐标

        if (sceneId != 0) {
            var main = EntityManager.Instance.mainRole;
            AutoSearchPoint startPoint = new AutoSearchPoint(sceneId, main.Position.x, main.Position.z);
            AutoSearchPoint endPoint = new AutoSearchPoint(Islandid, x, y);
            FindPath(startPoint, endPoint);     // 寻路(自动走到朝圣台NPC旁边)
        }
    }
    /// <summary>
    /// 通过飞行点的ID得到目标朝圣台的id 例如天梯传送点 得到 碎星城
    /// </summary>
    public int GetTargetFlyPointId(int flyid) {

        SceneLoader sl = SceneManager.Instance.GetSceneLoader() as SceneLoader;
        if (!sl.m_dicFlyPoints.ContainsKey(flyid)) {
            return 0;
        }

        GameObject FlyPoint = sl.m_dicFlyPoints[flyid];

        if (FlyPoint != null) {
            var trigger = FlyPoint.GetComponent<EventTriggerFLY>();
            if (trigger != null) {
                int targetid = trigger.targetid;
                if (targetid != 0) {
                    GameObject TargetPoint = sl.m_dicFlyPoints[targetid];
                    EventTriggerFLY TargetPointtrigger = TargetPoint.GetComponent<EventTriggerFLY>();
                    if (TargetPointtrigger != null) {
                        if (TargetPointtrigger.pingtaiId != 0)
                            return TargetPointtrigger.pingtaiId;
                    }
                }
            }
        }


        return 0;
    }


    #region dijkstra寻路

    /// <summary>
    /// Runs Dijkstra over m_ConnectPath from startPoint.SceneID to endPoint.SceneID and rebuilds
    /// the route from prevNode links into waypoints. The return value is false on every path, so
    /// the outcome shows only in m_AutoFlyPointPath and m_bIsAutoSearching.
    /// </summary>
    public bool FindPath(AutoSearchPoint startPoint, AutoSearchPoint endPoint) {

        List<int> sceneIdList = new List<int>();        // 保存路径

        SceneLoader sl = SceneManager.Instance.GetSceneLoader() as SceneLoader;
        // dijkstra算法
        Dictionary<int, PathNodeInfo> dic = new Dictionary<int, PathNodeInfo>();
        // Every platform on either end of any connection gets a node, with the start as its
        // predecessor. Its distance starts at 1 if the start links to it directly, otherwise at
        // infinity. A start that appears in no connection gets no node.
        foreach (FlyConnectPath conn in m_ConnectPath) {
            if (!dic.ContainsKey(conn.SrcSceneId)) {
                PathNodeInfo nodeInfo = new PathNodeInfo();
                nodeInfo.taiId = conn.SrcSceneId;
                nodeInfo.dis = GetDisBySceneID(startPoint.SceneID, nodeInfo.taiId);
                nodeInfo.prevNode = startPoint.SceneID; // 起点的前一个场景就是起点
                dic.Add(nodeInfo.taiId, nodeInfo);
            }
            if (!dic.ContainsKey(conn.DstSceneId)) {
                PathNodeInfo nodeInfo = new PathNodeInfo();
                nodeInfo.taiId = conn.DstSceneId;
                nodeInfo.dis = GetDisBySceneID(startPoint.SceneID, nodeInfo.taiId);
                nodeInfo.prevNode = startPoint.SceneID; // 起点的前一个场景就是起点
                dic.Add(nodeInfo.taiId, nodeInfo);
            }
        }

        List<int> taiIdChildList = new List<int>(); // 保存着子结点
        List<int> taiIdFinishedList = new List<int>(); // 保存着已经完成的结点
        // The start node is given dis 0 when it appears in dic.
        if (dic.ContainsKey(startPoint.SceneID)) {
            dic[startPoint.SceneID].dis = 0;
        }
        taiIdChildList.Add(startPoint.SceneID);
        // The open list is scanned linearly for the smallest distance; if no entry is below
        // infinity or none has a node, the first entry is taken. A start without a node has no
        // outgoing connection, so the relaxation below never indexes dic with it.
        while (taiIdChildList.Count > 0) {
            // 找出最小权值
            int minTaiId = taiIdChildList[0];
            int curDis = m_nMinDistanceMaxValue;
            foreach (int id in taiIdChildList) {
                if (!dic.ContainsKey(id))
                    continue;

                if (dic[id].dis < curDis) {
                    minTaiId = id;
                    curDis = dic[id].dis;
                }
            }
            int curNodeId = minTaiId;
            taiIdChildList.Remove(curNodeId);
            taiIdFinishedList.Add(curNodeId);
            foreach (FlyConnectPath conn in m_ConnectPath) {
                if (conn.SrcSceneId == curNodeId) {
                    // 以curNodeId为起点的线路
                    int newDis = dic[curNodeId].dis + GetDisBySceneID(curNodeId, conn.DstSceneId);
                    // GetDisBySceneID returns 1 here because the connection exists, so the
                    // neighbour's distance drops to current plus 1 when that is shorter.
                    if (newDis < dic[conn.DstSceneId].dis) {
                        // 修改权值
                        dic[conn.DstSceneId].dis = newDis;
                        // 修改前一结点
                        dic[conn.DstSceneId].prevNode = curNodeId;
                    }

                    // Finished nodes are never reopened.
                    if (!taiIdChildList.Contains(conn.DstSceneId) && !taiIdFinishedList.Contains(conn.DstSceneId)) {
                        taiIdChildList.Add(conn.DstSceneId);
                    }
                }
            }
        }

        // An end platform that appears in no connection means there is no route.
        if (!dic.ContainsKey(endPoint.SceneID)) {
            return false;
        }
        // 生成路径
        if (dic[endPoint.SceneID].dis < m_nMinDistanceMaxValue) {
            // 有路
            sceneIdList.Insert(0, endPoint.SceneID);
            // Walks predecessors back to the start, inserting each at the front. Example with
            // connections 1→2 and 2→3, start 1 and end 3: node 3 ends with dis 2 and prevNode 2,
            // node 2 keeps prevNode 1, and the list becomes [1, 2, 3].
            int prevNode = dic[endPoint.SceneID].prevNode;
            while (prevNode != -1) {
                if (prevNode == startPoint.SceneID) {
                    sceneIdList.Insert(0, prevNode);

                    break;
                } else {
                    sceneIdList.Insert(0, prevNode);
                    prevNode = dic[prevNode].prevNode;
                }
            }
        }

        // 生成路径
        if (sceneIdList.Count > 1) {
            // Only a route of two or more platforms replaces the waypoints. For [1, 2, 3] they
            // become the fly-point positions of connections 1→2 and 2→3, each tagged with its
            // source platform, followed by endPoint.
            m_AutoFlyPointPath.Clear();
            int srcId = sceneIdList[0];
            int dstId = -1;
            for (int i = 1; i < sceneIdList.Count; i++) {
                dstId = sceneIdList[i];
                // 用于处理朝圣台NPC位置以及可走区域(我们选取朝圣台NPC旁边作为寻路的终点)得到寻路的下一个点(飞行点)
                try {
                    foreach (FlyConnectPath conn in m_ConnectPath) {
                        if (conn.SrcSceneId == srcId && conn.DstSceneId == dstId) {
                            Vector3 vPos = sl.m_dicFlyPoints[conn.FlyPointId].transform.position;

                            AutoSearchPoint subAutoSearch = new AutoSearchPoint(conn.SrcSceneId, vPos.x, vPos.z);
                            m_AutoFlyPointPath.Add(subAutoSearch);

                            // Advancing srcId lets the next pair start from this hop's
                            // destination.
                            srcId = dstId;
                        }
                    }
                } catch (System.SystemException) {
                }
            }
            m_AutoFlyPointPath.Add(endPoint);
        }

        if (m_AutoFlyPointPath.Count > 0) {
            m_bIsAutoSearching = true;

        }

        return false;
    }

    #endregion //dijkstra寻路

    /// <summary>
    /// Starts movement toward m_AutoFlyPointPath[0]. With more than one waypoint the main role
    /// moves to the fly point through its own MoveTo. With exactly one, SceneRoot walks to the
    /// final target at whole-number coordinates, and a REACH or FAIL result ends the search. Both
    /// callbacks record a BREAK in MissionAutoManager.IsAttackMissionBreak; an empty list does
    /// nothing.
    /// </summary>
    public void BeginMove() {
        if (m_AutoFlyPointPath.Count > 1) {
            // 直接飞过去，没有什么作用
            Vector3 pos = new Vector3(m_AutoFlyPointPath[0].PosX, 0, m_AutoFlyPointPath[0].PosZ);

            if (EntityManager.Instance.mainRole != null) {
                EntityManager.Instance.mainRole.MoveTo(pos, (item, ret, p) => {
                    if (ret == MoveResult.BREAK) {
                        ISingleton<MissionAutoManager>.Instance.IsAttackMissionBreak = true;
                    } else {
                        ISingleton<MissionAutoManager>.Instance.IsAttackMissionBreak = false;
                    }
                }, null, false);
            }
        }
        if (m_AutoFlyPointPath.Count == 1)
        {
            // 步行到朝圣台NPC那里
            Vector3 pos = new Vector3(m_AutoFlyPointPath[0].PosX, 0, m_AutoFlyPointPath[0].PosZ);

            Fight.Core.SceneRoot.Instance.MoveTo((int)pos.x, (int)pos.z, (item, ret, p) => {
                if (ret == MoveResult.BREAK) {
                    ISingleton<MissionAutoManager>.Instance.IsAttackMissionBreak = true;
                } else {
                    ISingleton<MissionAutoManager>.Instance.IsAttackMissionBreak = false;
                }


                if (ret == MoveResult.REACH || ret == MoveResult.FAIL) {     // 到达终点了
                    Models.playerModel.IsAutoMoveing = false;
                    EntityManager.Instance.mainRole.GetAI().AutoSelect.isCanAutoMove = false;
                    ISingleton<FlyPointManager>.Instance.Finish();
                }
            });
        }
    }


    /// <summary>
    /// True when no waypoints remain, or when only the final target remains and pos is within 1
    /// unit of it; false while fly points are still queued.
    /// </summary>
    public bool IsFinish(Vector3 pos) {
        if (m_AutoFlyPointPath.Count > 1) {
            return false;
        }

        if (m_AutoFlyPointPath.Count <= 0) {
            return true;
        }

        return IsReachPoint(pos);


    }



    // 处理距离小于1的飞行点
    public bool IsReachPoint(Vector3 pos) {
        if (m_AutoFlyPointPath.Count <= 0) {
            return false;
        }
        pos.y = 0f;
        Vector3 AutoTargetPos = new Vector3(m_AutoFlyPointPath[0].PosX, 0, m_AutoFlyPointPath[0].PosZ);
        float dis = Vector3.Distance(pos, AutoTargetPos);
        if (dis < 1.0f) {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Sends notification c263 only if a search was active, then clears the flag, the waypoints and
    /// the main role's IsFlying.
    /// </summary>
    public void Finish() {
        if (m_bIsAutoSearching) {
            ISingleton<CommandManager>.Instance.Notify("c263"); // 完成自动任务
        }

        m_bIsAutoSearching = false;

        if (m_AutoFlyPointPath != null) {
            m_AutoFlyPointPath.Clear();
        }

        if (EntityManager.Instance.mainRole != null) {
            EntityManager.Instance.mainRole.IsFlying = false;
        }
    }

    /// <summary>
    /// Called only after IsReachPoint succeeded, which needs a non-empty list, so RemoveAt(0) has
    /// an entry to drop.
    /// </summary>
    private void GotoNextPoint() {
        m_AutoFlyPointPath.RemoveAt(0);
        BeginMove();

    }

    /// <summary>
    /// Skips the tick while not searching, without a main role, while the role is flying, or within
    /// m_fUpdateInterval of the last check. Otherwise it finishes or advances past a reached fly
    /// point, then restarts movement if the role has stopped. After Finish the list is empty, so
    /// that BeginMove does nothing.
    /// </summary>
    public override void FixedUpdate() {
        if (m_bIsAutoSearching == false) {
            return;
        }

        var role = EntityManager.Instance.mainRole;// 主角
        if (null == role)
            return;

        if (role.FlyState) {
            return;
        }

        if (Time.time - m_fLastUpdateTime < m_fUpdateInterval) {
            return;
        }
        m_fLastUpdateTime = Time.time;

        if (IsFinish(role.Position)) {
            Finish();
        } else {
            if (IsReachPoint(role.Position))
                GotoNextPoint();    // 会将飞行点移除掉，然后继续步行寻路 
        }
        if (role.IsMoving == false) {
            BeginMove();
        }
    }

    public override void Dispose() {
        // Disposal also stops any auto travel in progress.
        base.Dispose();
        Finish();
    }

    #region 寻路使用的结构
    // 飞行时用到的结构
    public struct FlyConnectPath {
        /// <summary>
        /// One directed link: travel from platform SrcSceneId to DstSceneId goes through the fly
        /// point FlyPointId, looked up in the scene loader's m_dicFlyPoints.
        /// </summary>
        private int m_id;
        private int m_SrcSceneId;
        private int m_DstSceneId;
        private int m_FlyPointId;

        public int Id {
            get { return m_id; }
            set { m_id = value; }
        }

        public int SrcSceneId {
            get { return m_SrcSceneId; }
            set { m_SrcSceneId = value; }
        }

        public int DstSceneId {
            get { return m_DstSceneId; }
            set { m_DstSceneId = value; }
        }

        public int FlyPointId {
            get { return m_FlyPointId; }
            set { m_FlyPointId = value; }
        }
    };

    // dijkstra算法使用的结构
    class PathNodeInfo {
        public int taiId;       // 朝圣台的id
        public int dis;         // 权值　距离
        public int prevNode;    // 前一个结点

        /// <summary>
        /// A fresh node has no platform, infinite distance and no predecessor; FindPath overwrites
        /// all three when it seeds nodes.
        /// </summary>
        public PathNodeInfo() {
            taiId = -1;
            dis = m_nMinDistanceMaxValue;
            prevNode = -1;
        }
    }

    #endregion //寻路使用的结构
}
