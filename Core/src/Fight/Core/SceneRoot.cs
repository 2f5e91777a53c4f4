/*
 * Holds the single scene-level component that drives the game's managers each frame and owns the
 * walkability grid used for movement. Awake stores the instance, and Init, which runs at most
 * once, builds CacheRoot, hands it to the effect and entity managers, attaches input, sound and
 * debug components and starts loading the skill configuration. Update, FixedUpdate and LateUpdate
 * call a fixed list of singleton managers in order, each pass inside its own try/catch.
 * SetGridData must run before CanEnter, SetNodeObstacle or ResetNodeObstacle can report or change
 * anything, because it rebuilds the AstarPath grid from GridData and then flags Update to look for
 * a Terrain. The remaining methods wrap main-role queries, asset bundle loading and the app update
 * address.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using Core.Manager;

namespace Fight.Core {
    public class SceneRoot : MonoBehaviour {
        /// <summary>
        /// Set in Awake, so Instance and GetInstance return null until this component has woken.
        /// </summary>
        private static SceneRoot instance;

        public static SceneRoot Instance {
            get { return instance; }
        }

        public static SceneRoot GetInstance() {
            return instance;
        }

        public const int Slowframecount = 2;
        public int debugTarget;

        /// <summary>
        /// Filled by OnEffectCreated with inactive effect objects; InitBossCircle returns at once
        /// when it already holds any.
        /// </summary>
        public List<GameObject> CircleList = new List<GameObject>();

        [SerializeField]
        public GameObject shadow;
        [SerializeField]
        public GameObject glow;
        private Action updateHandler;
        private Terrain m_terrain;
        /// <summary>
        /// Raised by SetGridData; Update then searches for a Terrain each frame until one is found
        /// and stored in m_terrain.
        /// </summary>
        private bool isCheckTerrain = false;
        public GameObject CacheRoot;

        public float FollowY = 1;
        public float FollowZ = -1;
        /// <summary>
        /// Replaced by DoUpdateApp with the result of GetAPKUrl just before it is opened.
        /// </summary>
        public static string AppLoadUrl = "http://app.mi.com/detail/504441";
        public float TESTHEIGHT = 10;
        /// <summary>
        /// Bundles that Load fetched with version 1, keyed by the request url.
        /// </summary>
        public Dictionary<string, AssetBundle> m_commonAsset = new Dictionary<string, AssetBundle>();    //this.name,所加载的资源对象集合
        /// <summary>
        /// Bundles that Load fetched with version 2, keyed by the request url; LoadCommonSceneItem
        /// only uses this version.
        /// </summary>
        public Dictionary<string, AssetBundle> m_sceneAsset = new Dictionary<string, AssetBundle>();    //this.name,所加载的资源对象集合
        /// <summary>
        /// Every url whose bundle Load received, whatever the version; LoadCommonSceneItem checks
        /// it to avoid starting the same load again.
        /// </summary>
        public List<string> m_assetList = new List<string>();
        /// <summary>
        /// Recreated by SetGridData; while it is null, CanEnter returns false and the obstacle
        /// setters do nothing.
        /// </summary>
        private AstarPath m_astar;
        public int tx;
        public int tz;
        public int x, y;
        float startTime;
        bool pressed = false;
        public event UpdateDel UpdateFunc;
        Vector2 stick = new Vector2();
        /// <summary>
        /// A single reused instance: GetMainRolePosition overwrites and returns it on every call,
        /// so callers that keep the reference see later values.
        /// </summary>
        LuaPosition luaPosition = new LuaPosition();
        LuaPosition luaRotation = new LuaPosition();
        /// <summary>
        /// Assigned in SetGridData and released in ClearGridDate; CanEnter returns false while it
        /// is null.
        /// </summary>
        GridData gridData;            // 网格数据
        Pathfinding.GridGraph m_GridGraph;
        bool isfirst = true;

        private bool hasInit = false;
        /// <summary>
        /// Runs the heap calls below and writes the result of each Peek to the log. If the heap's
        /// top is the greatest element under intCompare, the first four logs read 2, 3, 2, 2; for
        /// the TestClass heap, ordered by pro, the next logs would read "2  2", "3  3" and then "2
        /// 2" once c is removed.
        /// </summary>
        private void Awake() {
            instance = this;

            // 最大堆测试
            MaxHeap<int> maxHeap = new MaxHeap<int>(new intCompare());
            maxHeap.Push(1);
            maxHeap.Push(2);
            Debug.Log(maxHeap.Peek());
            maxHeap.Push(3);
            Debug.Log(maxHeap.Peek());
            maxHeap.Pop();
            Debug.Log(maxHeap.Peek());
            maxHeap.Remove(1);
            Debug.Log(maxHeap.Peek());

            TestClass a = new TestClass(1, 1);
            TestClass b = new TestClass(2, 2);
            TestClass c = new TestClass(3, 3);
            MaxHeap<TestClass> maxHeap2 = new MaxHeap<TestClass>(new TestClassCompare());
            maxHeap2.Push(a);
            maxHeap2.Push(b);
            Debug.Log(maxHeap2.Peek());
            maxHeap2.Push(c);
            Debug.Log(maxHeap2.Peek());
            maxHeap2.Remove(c);
            Debug.Log(maxHeap2.Peek());

            
        }

        private class intCompare : IComparer<int> {
            /// <summary>
            /// Orders ints ascending: 3 against 1 gives 1, equal values give 0, and 1 against 3
            /// gives -1.
            /// </summary>
            public int Compare(int l, int r) {
                if (l > r)
                    return 1;
                else if (l == r)
                    return 0;
                return -1;
            }
        }

        private class TestClass {
            public int data;
            public int pro;

            public TestClass(int d, int p) {
                data = d;
                pro = p;
            }

            /// <summary>
            /// Joins data and pro with two spaces, so TestClass(3, 3) prints as "3  3".
            /// </summary>
            public override string ToString() {
                return data + "  " + pro;
            }
        }

        private class TestClassCompare : IComparer<TestClass> {
            /// <summary>
            /// Compares only pro; two instances with equal pro count as equal whatever their data.
            /// </summary>
            public int Compare(TestClass l, TestClass r) {
                if (l.pro > r.pro)
                    return 1;
                else if (l.pro == r.pro)
                    return 0;
                return -1;
            }
        }

        /// <summary>
        /// Hides each new effect before storing it, so pooled circles stay invisible until
        /// something activates them.
        /// </summary>
        void OnEffectCreated(GameObject effect, object param)
        {
            effect.SetActive(false);
            CircleList.Add(effect);
        }
        public void InitBossCircle()
        {
            if (CircleList.Count > 0)
                return;
            
        }

        /// <summary>
        /// Handlers are combined into one multicast delegate that SlowFixedUpdate calls. Adding the
        /// same handler twice makes it run twice per step; RemoveUpdate removes one occurrence at a
        /// time.
        /// </summary>
        public void AddUpdate(Action updateHandler) {
            this.updateHandler += updateHandler;
        }

        /// <summary>
        /// Asks SwitchSeleceManager for a target with the arguments 10 and 0, then writes that
        /// target into the input selection, the AI's selectTarget, the role's Target and the front
        /// of its hatred list, so every system agrees on the same target.
        /// </summary>
        public void switchslect() {
            Entity item = ISingleton<EntityManager>.Instance.mainRole;

            Entity targetitem = ISingleton<SwitchSeleceManager>.Instance.GetCanAttackTarforFar(item, 10, 0);

            ProcessInput.Instance().OnSelect(targetitem, true); ;
            ISingleton<EntityManager>.Instance.mainRole.GetAI().selectTarget = targetitem;
            ISingleton<EntityManager>.Instance.mainRole.Target = targetitem;
            ISingleton<EntityManager>.Instance.mainRole.hatredList.AddHartedTargetToFirst(targetitem);

        }
        /// <summary>
        /// Does nothing when no entity has this gid.
        /// </summary>
        public void RemoveSkill(long gid, int skillid)
        {
            Entity item = ISingleton<EntityManager>.Instance.GetEntity(gid);
            if (item != null)
            {
                item.GetItemVo().skillList.Remove(skillid);
            }
        }
        public void RemoveUpdate(Action updateHandler) {
            this.updateHandler -= updateHandler;
        }
        /// <summary>
        /// Looks up an address for the current channel. On a miss, TryGetValue leaves url at its
        /// default, so the fixed literal in the else branch is what gets returned.
        /// </summary>
        public static string GetAPKUrl()
        {
            string url = "http://app.mi.com/detail/504441";
            int channelid = UIUtility.Getchannel();

            if (GlobeUtility.PlatForm_Dic.TryGetValue(channelid, out url))
                return url;
            else
                return "http://app.mi.com/detail/504441";
        }
        public static void DoUpdateApp()
        {

            AppLoadUrl=GetAPKUrl();

            Application.OpenURL(AppLoadUrl);
        }

        /// <summary>
        /// Yields the request until the download finishes; nothing is read from the response.
        /// </summary>
        static IEnumerator RequstUpdateAppUrl(string url)
        {
            WWW wwwData = new WWW(url);

            yield return wwwData;
        }


        /// <summary>
        /// Downloads a bundle, records its url and files it under version 1 (common) or 2 (scene).
        /// Any other version is only recorded in m_assetList. It then loads all the bundle's assets
        /// and calls action with 1. When no bundle arrives, nothing is recorded and action is never
        /// called.
        /// </summary>
        IEnumerator Load(string url, int version, Action<int> action) {
            WWW www = new WWW(url);
            yield return www;
            if (null != www.assetBundle) {
                if (!m_assetList.Contains(url)) {
                    m_assetList.Add(url);
                }
                if (version == 1) {
                    // Dictionary.Add throws when the url is already a key, so each url must reach
                    // this point only once per dictionary.
                    m_commonAsset.Add(url,www.assetBundle);
                }
                if (version == 2) {
                    m_sceneAsset.Add(url, www.assetBundle);
                }
                www.assetBundle.LoadAll();
                if (action != null) {
                    action(1);
                }
            }
        }

        #region aStarTest
        /// <summary>
        /// Takes the same float tile coordinates as CanEnter(float, float), where y stands for the
        /// map's z axis.
        /// </summary>
        public bool GetIsMove(float x, float y)
        {
            return CanEnter(x,y);
        }
        // 当前方格是否可以行进（这里用float过来，是为了逻辑层传的tile坐标的方便）
        public bool CanEnter(float x, float z) {
            // Each coordinate goes through Utility.FloorToInt before the integer check, so every
            // point inside a one-unit tile maps to that tile.
            return CanEnter(Utility.FloorToInt(x), Utility.FloorToInt(z));
        }

        /// <summary>
        /// 当前方格是否可以行进（这里用Vector3过来，是为了逻辑层传的tile坐标的方便）
        /// </summary>
        /// <param name="pos"></param>
        /// <returns></returns>
        public bool CanEnter(Vector3 pos) {
            return CanEnter(pos.x, pos.z);
        }

        /// <summary>
        /// 当前方格是否可以行进（这里用Vector2过来，是为了逻辑层传的tile坐标的方便）
        /// </summary>
        /// <param name="pos"></param>
        /// <returns></returns>
        public bool CanEnter(Vector2 pos) { 
            // The vector's y component is used as the map's z coordinate.
            return CanEnter(pos.x, pos.y);
        }

        /// <summary>
        /// 主判断当前方格是否可行进
        /// </summary>
        /// <param name="x"></param>
        /// <param name="z"></param>
        /// <returns></returns>
        public bool CanEnter(int x, int z) {
            // All three checks must pass before graphs[0] is read; with no AstarPath, no data or
            // an empty graph list, every tile reports false.
            if (m_astar != null && m_astar.astarData != null && m_astar.astarData.graphs.Length > 0) {
                // 单机摇杆走寻路访问方式
                Pathfinding.GridGraph _gridGraph = (Pathfinding.GridGraph)m_astar.astarData.graphs[0];
                if (gridData == null)
                    return false;
                // Nodes are stored row by row with mRowNum entries per row. With mRowNum 100, tile
                // x = 5, z = 2 gives index 2 * 100 + 5 = 205.
                int index1 =  z * gridData.mRowNum + x;
                if (index1 >= _gridGraph.nodes.Length || index1 < 0)
                {
                    return false;
                }
                return _gridGraph.nodes[z * gridData.mRowNum + x].Walkable;
            }
            return false;
        }

        /// <summary>
        /// 强行设置当前方格障碍（false:可走，true:不可走）
        /// 会立刻反应到Astar寻路系统中
        /// </summary>
        /// <param name="x"></param>
        /// <param name="z"></param>
        /// <param name="isObstacle"></param>
        public void SetNodeObstacle(int x, int z, bool isObstacle) {
            // A call made before SetGridData has built a graph changes nothing. Out-of-range
            // indexes are ignored as well.
            if (m_astar != null && m_astar.astarData != null && m_astar.astarData.graphs != null && m_astar.astarData.graphs.Length > 0) {

                Pathfinding.GridGraph _gridGraph = (Pathfinding.GridGraph)m_astar.astarData.graphs[0];
                int index2 = z * gridData.mRowNum + x;
                if (index2 >= _gridGraph.nodes.Length || index2 < 0)
                {
                    return;
                }

                // Writing Walkable straight onto the node is how the change takes effect for
                // pathfinding without a rescan.
                _gridGraph.nodes[z * _gridGraph.Width + x].Walkable = !isObstacle;
            }
        }

        /// <summary>
        /// 重置当前Tile的障碍状态（战斗地图数据重新起效）
        /// </summary>
        /// <param name="x"></param>
        /// <param name="z"></param>
        public void ResetNodeObstacle(int x, int z) {
            // Restores the tile from gridData.mGrids, where a cell value of 0 means walkable,
            // undoing any SetNodeObstacle override on that tile.
            if (m_astar != null && m_astar.astarData != null && m_astar.astarData.graphs.Length > 0) {

                Pathfinding.GridGraph _gridGraph = (Pathfinding.GridGraph)m_astar.astarData.graphs[0];
                int index1 = z * gridData.mRowNum + x;
                if (index1 >= _gridGraph.nodes.Length || index1 < 0)
                {
                    return;
                }
                _gridGraph.nodes[z * _gridGraph.Width + x].Walkable = gridData.mGrids[x, z] == 0;
            }
        }
        /// <summary>
        /// 逻辑主动让角色自动寻路走到某点
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="cb"></param>
        public void MoveTo(int x, int y, MoveCallBack cb = null) {
            Entity item = ISingleton<EntityManager>.Instance.mainRole;

            if (item != null) {
                if (!item.AcceptMoveOpt)
                    return;
                item.MoveTo(new Vector3(x, 0, y), delegate(Entity obj, MoveResult ret, object p) {
                    if (cb != null)
                        cb(obj, ret, p);
                }, cb, false);
            }
        }
        /// <summary>
        /// 获取自动战斗是否开启
        /// </summary>
        /// <returns></returns>
        public bool GetIsAutoFight()
        {
            // Reports false when there is no main role.
            if (ISingleton<EntityManager>.Instance.mainRole != null)
                return ISingleton<EntityManager>.Instance.mainRole.GetAI().AutoSelect.IsAutoFightOpen;
            else
                return false;
        }

        #endregion

        #region 场景与实体

        /// <summary>
        /// 加载实体Entity
        /// </summary>
        /// <param name="assetName">实体资源路径</param>
        /// <param name="type">实体类型</param>
        /// <param name="callBack">回调</param>
        /// <param name="param">参数</param>
        /// <returns>返回实体对象</returns>
        public Entity LoadModel(string assetName, EntityType type, Action<Entity, object> callBack, object param) {
            EntityData data = new EntityData();
            data.startPosition = Vector3.zero;
            data.type = type;
            return ISingleton<EntityManager>.Instance.CreateEntity(data, CacheType.UNLOAD_ON_SCENE_CHANGE, assetName, callBack, param);
        }
        /// <summary>
        /// UI镜头加载实体
        /// </summary>
        /// <param name="assetName"></param>
        /// <param name="type"></param>
        /// <param name="callBack"></param>
        /// <param name="param"></param>
        /// <param name="weaponAssetName"></param>
        /// <returns></returns>
        public Entity LoadModelForUI(string assetName, EntityType type, Action<Entity, object> callBack, object param,string weaponAssetName=null,bool isPlayShow=false,int modelId=0)
        {
            EntityData data = new EntityData();
            data.startPosition = Vector3.zero;
            data.type = type;
            return ISingleton<EntityManager>.Instance.CreateUIEntity(data, CacheType.UNLOAD_ON_SCENE_CHANGE, assetName, callBack, param, weaponAssetName,isPlayShow,modelId);
        }
        /// <summary>
        /// 加载实体和加载武器扩展
        /// </summary>
        /// <param name="assetName">人物路径</param>
        /// <param name="type">实体载入类型</param>
        /// <param name="callBack">载入回调</param>
        /// <param name="param">载入参数</param>
        /// <param name="weaponAssetName">武器路径</param>
        /// <param name="defaultName"></param>
        /// <param name="modelId"></param>
        /// <param name="weaponId"></param>
        /// <returns></returns>
        public Entity LoadModelForUI(string assetName, EntityType type, Action<Entity, object> callBack, object param, string weaponAssetName, string defaultName,  int modelId,int weaponId)
        {
            EntityData data = new EntityData();
            data.startPosition = Vector3.zero;
            data.type = type;
            return ISingleton<EntityManager>.Instance.CreateUIEntity(data, CacheType.UNLOAD_ON_SCENE_CHANGE, assetName, callBack, param, weaponAssetName, defaultName, modelId, weaponId);
        }

        #endregion


        /// <summary>
        /// Casts a ray from the mouse through the UI camera first. When that ray hits an object on
        /// layer 5 the click counts as UI and stops here. Otherwise a second ray from the scene
        /// camera finds the nearest Entity among the hit object's parents and sends "Item_Click"
        /// with its data.
        /// </summary>
        private void CheckRay() {
            Camera c = SceneCamera.GetInstance().camera;
            if (c != null) {
                if (null != UICamera.mainCamera) {
                    // 如果UI摄像机存在，射线检测UI，如果射到，就不检测模型
                    Ray uiR = UICamera.mainCamera.ScreenPointToRay(Input.mousePosition);
                    RaycastHit hitUI;
                    if (Physics.Raycast(uiR, out hitUI)) {
                        if (hitUI.collider.gameObject.layer == 5)
                            return;
                    }
                }

                // 如果UI层上没有选择到，普通检测模型
                Ray r = c.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                if (Physics.Raycast(r, out hit)) {
                    Entity it = UIUtility.FindInParents<Entity>(hit.transform);
                    if (it != null) {
                        long gid = it.GID;

                        // 发送角色被选的指令
                        ISingleton<CommandManager>.Instance.Notify("Item_Click",it.GetItemVo(), false);
                    }
                }
            }
        }

        /// <summary>
        /// Steps the per-frame managers in a fixed order. Any exception skips the rest of the list
        /// for that frame and is logged, so a later manager can miss a frame because an earlier one
        /// threw.
        /// </summary>
        void Update() {
            try {
                ISingleton<CacheManager>.Instance.Update();

                ISingleton<EntityManager>.Instance.Update();
                

                BuffUtility.CheckDepartures();

                Singleton<StoryManager>.instance.Update();

                ShaderFlashManager.Update();

                ISingleton<CommandManager>.Instance.Update();

                ISingleton<TimerManager>.Instance.FixedUpdate();

                Models.skillModel.Update();

                if(isCheckTerrain)
                {
                    // Polls every frame after SetGridData until a Terrain exists in the scene.
                    // Finding one stops the search, and GetPointOnGround can then use the stored
                    // terrain.
                    Terrain _terrain = GameObject.FindObjectOfType<Terrain>();
                    if(_terrain != null)
                    {
                        m_terrain = _terrain;
                        isCheckTerrain = false;
                    }
                }
            }
            catch (Exception ex) {
                Debug.LogError("SceneRoot update  Ex:" + ex.ToString());
            }
        }

        /// <summary>
        /// Snaps any component lying within 0.001 of an integer: 50.0004 becomes 50, while 50.5 and
        /// 49.99 stay as they are.
        /// </summary>
        Vector3 RoundVector3(Vector3 v) {	// 消除vector3的一些精度误差
            if (Mathf.Abs(v.x - Mathf.Round(v.x)) < 0.001f) {
                v.x = Mathf.Round(v.x);
            }
            if (Mathf.Abs(v.y - Mathf.Round(v.y)) < 0.001f) {
                v.y = Mathf.Round(v.y);
            }
            if (Mathf.Abs(v.z - Mathf.Round(v.z)) < 0.001f) {
                v.z = Mathf.Round(v.z);
            }

            return v;
        }

        /// <summary>
        /// 清除单机摇杆走 游戏地图障碍物数据
        /// </summary>
        public void ClearGridDate()
        {
            // Disposes and drops the grid. CanEnter then returns false until SetGridData supplies
            // new data.
            if (gridData != null)
            {
                gridData.Dispose();
                gridData = null;
            }
        }
        public GridData getGridData()
        {
            return gridData;
        }

        /// <summary>
        /// 摇杆数据像素转换管理
        /// </summary>
        /// <param name="_gridData"></param>
        public void SetGridData(GridData _gridData)
        {
            gridData = _gridData;
            // 重新设置astar游戏地图数据
            // 销毁原来的
            if (m_astar != null)
            {
                m_astar.OnDestroy();
                // The old component is destroyed at once rather than at end of frame, so the
                // AddComponent below starts from an empty AstarPath.
                DestroyImmediate(m_astar, true);
                m_astar = null;
            }
            // 重新创建
            if (m_astar == null)
            {
                m_astar = gameObject.AddComponent<AstarPath>();
            }
            float _miny = gridData.miny;
            float _maxy = gridData.maxy;
            m_astar.astarData = new Pathfinding.AstarData();
            m_astar.astarData.AddGraph(new Pathfinding.GridGraph());

            // 网格地图依赖Astar
            Pathfinding.GridGraph _gridGraph = (Pathfinding.GridGraph)m_astar.astarData.graphs[0];
            // Width runs along x with mRowNum cells, which matches the z * mRowNum + x indexing
            // used by CanEnter.
            _gridGraph.Width = gridData.mRowNum;
            _gridGraph.Depth = gridData.mColNum;
            _gridGraph.nodeSize = 1f;
            _gridGraph.aspectRatio = 1f;
            _gridGraph.matrix = Matrix4x4.identity;
            // Centres the one-unit grid at half its size, so it covers x from 0 to Width and z
            // from 0 to Depth and tile (x, z) spans one unit from that corner. With Width 101 the
            // centre x is 50.5.
            _gridGraph.center = RoundVector3(new Vector3(_gridGraph.Width / 2f, _miny, _gridGraph.Depth / 2f));
            // Allows climbing across the whole height range of the map plus 10. With miny 2 and
            // maxy 7 this gives 15, so scanning does not block nodes because of height.
            _gridGraph.maxClimb = _maxy - _miny + 10;
            _gridGraph.maxClimbAxis = 1;
            _gridGraph.maxSlope = 90;
            // Height rays start at this distance, giving the same height span plus 10, and hit
            // only the "ground" layer.
            _gridGraph.collision.fromHeight = _maxy - _miny + 10;
            _gridGraph.collision.rayDirection = Pathfinding.RayDirection.Both;
            _gridGraph.collision.heightMask = 1 << LayerMask.NameToLayer("ground");
            _gridGraph.UpdateSizeFromWidthDepth();

            // 更新格子显示(Scene视图)
            _gridGraph.ScanGraph();

            // 最后，一次性地将数组中的数据写入到astar格子中
            for (int x = 0; x < _gridGraph.Width; x++) {
                for (int z = 0; z < _gridGraph.Depth; z++) {
                    // A cell value of 1 blocks the node and any other value leaves it walkable,
                    // overriding what the scan decided.
                    _gridGraph.nodes[z * _gridGraph.Width + x].Walkable = gridData.mGrids[x, z] == 1 ? false : true;
                }
            }
            isCheckTerrain = true;
        }

        /// <summary>
        /// 得到在地面上的点
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public Vector3 GetPointOnGround(Vector3 point)
        {
            // 先取Terrain的高度值
            if(m_terrain == null)
            {
                m_terrain = GameObject.FindObjectOfType<Terrain>();
            }
            if (m_terrain != null)
            {
                point.y = m_terrain.SampleHeight(point);
            }

            // 再用RayCast检查模型高度
            Ray ray = new Ray(new Vector3(point.x, 10000, point.z), Vector3.down);
            RaycastHit hit;
            LayerMask mask = 1 << LayerMask.NameToLayer("ground");
            if (Physics.Raycast(ray, out hit, float.PositiveInfinity, mask.value))
            {
                if (hit.point.y > point.y)
                    point.y = hit.point.y;
            }
            return point;
        }
        /// <summary>
        /// Guarded by hasInit, so any later call returns at once. CacheRoot is created before
        /// EffectManager, EffectMgr and EntityManager receive it, which is why those calls follow
        /// its creation.
        /// </summary>
        public void Init() {
            if (hasInit)
                return;
            hasInit = true;

            SkillEventFactory.InitEventTypes();

            // 做一些初始化
            CacheRoot = new GameObject("CacheRoot");
            CacheRoot.transform.parent = transform;
            EffectManager.Init(CacheRoot);
            ISingleton<EffectMgr>.Instance.SetRoot(CacheRoot.transform);
            InitDebug();
            InitCreatRole();

            ISingleton<EntityManager>.Instance.InitCacheRoot(transform, CacheRoot.transform);
            gameObject.AddComponent<SoundManager>();
            gameObject.AddComponent<ProcessInput>();

            GlobeDefine.InitUIName();

            ISingleton<LifebarMananger>.Instance.Init();

            // 加载技能相关
            string url = FileUtility.GetSkillConfigPath();
            // The skill map is parsed only if both the load result and its text are non-null;
            // otherwise an error is logged and skillModel keeps whatever it had.
            ISingleton<CacheManager>.Instance.LoadAsset(url, 2, AssetType.TXT, CacheType.UNLOAD_ON_SCENE_CHANGE, delegate(LoadData ld) {
                if (ld == null) {
                    Debug.LogError("skill data map is null!");
                    return;
                }

                string text = (string)ld.data;
                if (text == null) {
                    Debug.LogError("skill data map text is null!");
                    return;
                }

                Models.skillModel.InitSkillSetMap(text);
            });
        }

        /// <summary>
        /// Base address handed to UpdateHelper.StartCheckRes in UILoadingReady when an update check
        /// runs.
        /// </summary>
        private string url = "http://res.example:8070/Res/";
        public bool EnableUpdate = true;
        public GameObject UILoading;
        public bool LoadIsActive = false;

        /// <summary>
        /// Adds the helper and starts copying only when no AtlasUpdateHelper is attached yet, so
        /// repeated calls do not restart the copy.
        /// </summary>
        public void CopyAtlas()
        {
            if (base.gameObject.GetComponent<AtlasUpdateHelper>() == null)
            {
                AtlasUpdateHelper updateHelper = base.gameObject.AddComponent<AtlasUpdateHelper>();
                updateHelper.StartCopyAtlasRes();
            }
        }
        /// <summary>
        /// LoadIsActive lets this show the loading object and send its notification once; nothing
        /// in this class sets it back.
        /// </summary>
        public void UILoadingActive()
        {
            if (UILoading != null && !LoadIsActive)
            {
                LoadIsActive = true;
                UILoading.SetActive(true);
                ISingleton<CommandManager>.Instance.Notify("c278");
            }
        }
        public GameObject OpacityBoxTip;
        public void OpacityBoxTipActive()
        {
            if (OpacityBoxTip != null)
            {
                UIUtility.SetActive(OpacityBoxTip,true);
            }
        }
        //载入创角界面
        public void InitCreatRole()
        {
            if (base.gameObject.GetComponent<CreatRoleLoading>() == null)
            {
                base.gameObject.AddComponent<CreatRoleLoading>();
            }

             
        }
        /// <summary>
        /// Each debug component is added only when missing, so calling this again does not
        /// duplicate them.
        /// </summary>
        public void InitDebug() {
            if (gameObject.GetComponent<DebugCommands>() == null) {
                gameObject.AddComponent<DebugCommands>();
            }
            if (gameObject.GetComponent<DebugConsole>() == null) {
                gameObject.AddComponent<DebugConsole>();
            }
        }

        public void Release() {
            // 战斗数据释放
            ISingleton<EntityManager>.Instance.Release();
            ISingleton<LifebarMananger>.Instance.ClearAllLifeBar();
            ISingleton<StaticItemManager>.Instance.ClearDead();
            ShaderFlashManager.Clear();

        }

        /// <summary>
        /// When there is no main role, returns the previous position unchanged, which is zeros if
        /// no position has been read yet.
        /// </summary>
        public LuaPosition GetMainRolePosition() {
            if (ISingleton<EntityManager>.Instance.mainRole != null) {
                Vector3 pos = ISingleton<EntityManager>.Instance.mainRole.Position;
                luaPosition.x = pos.x;
                luaPosition.y = pos.y;
                luaPosition.z = pos.z;
            }
            return luaPosition;
        }


        /// <summary>
        /// Shares the same reuse rule as GetMainRolePosition, using its own luaRotation instance
        /// filled from Euler angles in degrees.
        /// </summary>
        public LuaPosition GetMainRoleRotation() {
            if (ISingleton<EntityManager>.Instance.mainRole != null) {
                Vector3 euler = ISingleton<EntityManager>.Instance.mainRole.transform.eulerAngles;
                luaRotation.x = euler.x;
                luaRotation.y = euler.y;
                luaRotation.z = euler.z;
            }
            return luaRotation;
        }

        public EntityData GetMainSceneItemVo() {
            if (ISingleton<EntityManager>.Instance.mainRole != null)
                return ISingleton<EntityManager>.Instance.mainRole.GetItemVo();
            return null;
        }

        /// <summary>
        /// Returns null when there is no main role, as GetMainSceneItemVo does.
        /// </summary>
        public SkillCD GetSkillCD(int skillID) {
            if (ISingleton<EntityManager>.Instance.mainRole != null) {
                return ISingleton<EntityManager>.Instance.mainRole.GetSkillCD(skillID);
            }
            return null;
        }

        public void StageCountDown() {
            Event_StageCountDownFinish ev = new Event_StageCountDownFinish();
            EventManager.Instance.Trigger<Event_StageCountDownFinish>(ev);
        }

        /// <summary>
        /// With no main role this reports true, so callers treat a missing role as dead.
        /// </summary>
        public bool IsMainRoleDeath() {
            if (ISingleton<EntityManager>.Instance.mainRole != null) {
                return ISingleton<EntityManager>.Instance.mainRole.IsDead();
            }
            return true;
        }

        /// <summary>
        /// Also reports true when there is no main role.
        /// </summary>
        public bool IsMainRoleFly() {
            if (ISingleton<EntityManager>.Instance.mainRole != null) {
                return ISingleton<EntityManager>.Instance.mainRole.FlyState;
            }
            return true;
        }

        /// <summary>
        /// Builds the common effect paths but loads nothing itself: action is called with 1 at
        /// once, and then the resource load manager is told about step 2.
        /// </summary>
        public void LoadCommonEffect(Action<int> action) {
            string url = FileUtility.GetEffectAssetPath("common");

            string localpath = FileUtility.LocalPathRoot + "/" + url;

            if (action != null)
                action(1);
            ISingleton<ResourceLoadManager>.Instance.UpdateLoad(2);
        }

        /// <summary>
        /// The group name "0000" ends the call at once and reports success. Otherwise the bundle is
        /// loaded from the local file when one exists, and from the stream path if not. If that url
        /// is already in m_assetList, the method returns without calling action.
        /// </summary>
        public void LoadCommonSceneItem(string GroupName, string groupcommonName, Action<int> action) {
            if (groupcommonName == "0000") {
                if (action != null)
                    action(1);
                return;
            }
            string name = GroupName + "common";

            string url = FileUtility.GetSceneFilePath(name);

            string localpath = FileUtility.LocalPathRoot + "/" + url;

            bool fexist = System.IO.File.Exists(localpath);
            if (fexist)
            {
                string urlfilename = "file:///" + localpath;
                if (m_assetList.Contains(urlfilename))
                    return;
                StartCoroutine(Load(urlfilename, 2, action));
                return;
            }            
            url = FileUtility.GetStreamPath() + url;
            if (m_assetList.Contains(url))
                return;
            StartCoroutine(Load(url, 2, action)); 
        }
         
        void PrefabLoadDone(LoadData data) {
            // The as cast gives null when the loaded data is not a UIAtlas.
            UIAtlas atlas = data.data as UIAtlas;

        }

        /// <summary>
        /// Mirror of OpenScene: shows the ripple effect and hides life bars and the main role's
        /// title.
        /// </summary>
        public void CloseScene() {
            SceneCamera.GetInstance().rippleEffect.SetActive(true);
            LifebarMananger.parentObj.SetActive(false);
            if (ISingleton<EntityManager>.Instance.mainRole != null && ISingleton<EntityManager>.Instance.mainRole.lifeBar != null) {
                ISingleton<EntityManager>.Instance.mainRole.lifeBar.SetTitleActive(false);
            }
        }

        public void OpenScene() {
            SceneCamera.GetInstance().rippleEffect.SetActive(false);
            LifebarMananger.parentObj.SetActive(true);
            if (ISingleton<EntityManager>.Instance.mainRole != null && ISingleton<EntityManager>.Instance.mainRole.lifeBar != null) {
                ISingleton<EntityManager>.Instance.mainRole.lifeBar.SetTitleActive(true);
            }
        }

        /// <summary>
        /// 降频(2)评率的FixedUpdate
        /// 一些生命时间可能会不需要实时更新的逻辑，放在这里
        /// </summary>
        void SlowFixedUpdate() {
            ISingleton<CacheManager>.Instance.FixedUpdate();
            ISingleton<LiftScoreManager>.Instance.FixedUpdate();
            ISingleton<ArrowGuildManager>.Instance.FixedUpdate();
            ISingleton<FlyPointManager>.Instance.FixedUpdate();
            ISingleton<MissionAutoManager>.Instance.FixedUpdate();
            if (updateHandler != null)
                updateHandler();
        }

        public GameObject uiroot;
        public int Slowframe;
        public long m_tick=0;
        Tests t1;

        /// <summary>
        /// Creating a Test2 allocates a Tests instance and its buffer.
        /// </summary>
        public class Test2
        {
            Tests t1=null;

            public Test2()
            {
                t1 = new Tests();
            }
        }

        public class Tests{
            public byte[] m;
            public Tests()
            {
                // Allocates 4 * 25 * 1024 * 1024 = 104,857,600 bytes, which is 100 MiB per
                // instance, until Dispose drops the reference.
                m = new byte[4*25 * ((int)Mathf.Pow(2, 10)) * ((int)Mathf.Pow(2, 10))];
            }
            public void Dispose()
            {
                m = null;
            }
        }
        /// <summary>
        /// Subscribers receive the tick count that FixedUpdate increments before each call.
        /// </summary>
        public void RegisterUpdateFunc(UpdateDel func)
        {
            UpdateFunc += func;
        }
        public void UnregisterUpdateFunc(UpdateDel func)
        {
            UpdateFunc -= func;
        }
        /// <summary>
        /// Runs once per fixed step: it reports Escape, passes Lua subscribers the next tick (1 on
        /// the first call), runs SlowFixedUpdate and then steps the global UI, network and battle
        /// managers. An exception skips the rest of the step and is logged.
        /// </summary>
        void FixedUpdate()
        {
            try
            {
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    ISingleton<CommandManager>.Instance.Notify("KeyEscape");
                }
                if ( UpdateFunc != null)
                {
                    //  Update完成跑lua里的业务逻辑，
                    UpdateFunc(++m_tick);
                }
                // 这里不是为了降低频率优化，主要是为了优化一些不需要实时更新的内容例如人头顶的血条，Buff状态显示类的
                SlowFixedUpdate();

                // 全局界面，通知逻辑
                ISingleton<LifebarMananger>.Instance.FixedUpdate();
                ISingleton<ProtocolManager>.Instance.FixedUpdate();
                ISingleton<PromptMessageManager>.Instance.FixedUpdate();
                ISingleton<HttpAccessor>.Instance.FixedUpdate();
                ISingleton<RewardPromptManager>.Instance.FixedUpdate();

                ISingleton<CallSpriteManager>.Instance.FixedUpdate();
                // 震屏
                ISingleton<ShakeManager>.Instance.FixedUpdate();
                // 战斗数据
                ISingleton<EntityManager>.Instance.FixedUpdate();

                EffectManager.FixedUpdate();
            }
            catch (Exception ex)
            {
                Debug.LogError("Ex SceneRoot Update:" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs after every Update, so entity and effect late work sees positions already moved
        /// this frame.
        /// </summary>
        void LateUpdate()
        {
            try
            {
                ISingleton<EntityManager>.Instance.LateUpdate();

                ISingleton<EffectMgr>.Instance.LateUpdate();
            }
            catch (Exception ex)
            {
                Debug.LogError("Ex sceneRoot Late Update:" + ex.ToString());
            }
        }

        void OnApplicationPause(bool paused)
        {
        }
        /// <summary>
        /// Acts only when no UpdateManager has been stored yet and no UpdateHelper is attached.
        /// EnableUpdate is set to false just before it is tested, so the else branch runs:
        /// m_bUpdating is cleared and FinishCheckRes(true) is called instead of StartCheckRes.
        /// </summary>
        public void UILoadingReady()
        {
            EnableUpdate = true;
            UpdateHelper updateHelper = null;
            if (Instance != null)
            {
                if (updatemgr == null)
                {

                    if (Instance.gameObject.GetComponent<UpdateHelper>() == null)
                    {
                        updateHelper = Instance.gameObject.AddComponent<UpdateHelper>();

                        if (Instance.gameObject.GetComponent<UpdateManager>() == null)
                        {
                            // The helper is linked to the new manager before the loading screen is
                            // shown, so the manager can reach it when the check finishes.
                            updatemgr = Instance.gameObject.AddComponent<UpdateManager>();
                            updatemgr.m_curUpdateHelper = updateHelper;
                            Instance.UILoadingActive();
                        }
                        EnableUpdate = false;
                        if (EnableUpdate)
                        {
                            updateHelper.StartCheckRes(url,0);
                            updatemgr.m_bUpdating = true;
                        }
                        else
                        {
                            updatemgr.m_bUpdating = false;
                            updatemgr.FinishCheckRes(true);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Set only inside UILoadingReady; while it is non-null, later calls to UILoadingReady do
        /// nothing.
        /// </summary>
        UpdateManager updatemgr;

        private static Action<LoadData> wy;
        /// <summary>
        /// Disposes the singleton managers when this component is destroyed, which ends the
        /// services it drove each frame.
        /// </summary>
        void OnDestroy()
        {
            ISingleton<EntityManager>.Instance.Dispose();
            ISingleton<FlyPointManager>.Instance.Dispose();
            ISingleton<CommandManager>.Instance.Dispose();
            ISingleton<TimerManager>.Instance.Dispose();
            ISingleton<ConfigManager>.Instance.Dispose();
            ISingleton<UIManager>.Instance.Dispose();
            ISingleton<CacheManager>.Instance.Dispose();
            ISingleton<ProtocolManager>.Instance.Dispose();
            ISingleton<SceneManager>.Instance.Dispose();
            ISingleton<LifebarMananger>.Instance.Dispose();
            ISingleton<PromptMessageManager>.Instance.Dispose();
            ISingleton<LabelWithImageManager>.Instance.Dispose();
            ISingleton<HttpAccessor>.Instance.Dispose();
            ISingleton<RewardPromptManager>.Instance.Dispose();
            ISingleton<AirWallManager>.Instance.Dispose();
            ISingleton<ArrowGuildManager>.Instance.Dispose();
            ISingleton<EntityManager>.Instance.Dispose();
            Singleton<AtlasManager>.instance.Dispose();
            ISingleton<MissionAutoManager>.Instance.Dispose();
            ISingleton<PlayerRenderManager>.Instance.Dispose();
            ISingleton<LiftScoreManager>.Instance.Dispose();
        }
    }
}
