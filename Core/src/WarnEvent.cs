/*
 * Shows a skill's warning area as effects, and also declares ModelComponent, serialized model data
 * with an optional gizmo callback. StartEvent reads the WarnShape settings; Update waits for
 * delayDuration, then CreateEffect requests one effect per target, or one for a Source target
 * type, from a static prefab-keyed pool or EffectManager's asynchronous load. OnEffectCreated
 * gathers arrivals until the count is met, and PlaceEffect mounts each on a target bone and shapes
 * it as a cube or as a masked sector with edges and icons. Update ends the event after
 * delayDuration + duration, or, without a positive duration, once the effects go inactive or are
 * destroyed.
 */
using UnityEngine;
using System.Collections.Generic;
using Fight.Core;
using Core.Base;
using System;

/// <summary>
/// 警戒区显示
/// </summary>
[EventTypeDeclare(SkillEventTypeDefine.WarnEvent)]
public class WarnEvent : RequiredTargetEvent
{
    /// <summary>
    /// Name given to every icon copy made by PlaceWarnSectorIcon, so the next call can find and
    /// destroy those copies while keeping the template child.
    /// </summary>
    private const string CLONE_ICON_NAME = "Clone icon";
    private WarnVo warnVo;
    private TrackType trackType;
    /// <summary>
    /// Effects already placed on targets; RecycleEffects destroys them, and Update in the
    /// no-duration case drops entries that were destroyed or went inactive.
    /// </summary>
    private List<GameObject> instanceEffectList = new List<GameObject>();
    /// <summary>
    /// Set once CreateEffect has been called in this run; Update uses it to switch from waiting for
    /// the delay to watching for the end.
    /// </summary>
    private bool hasCreated = false;

    /// <summary>
    /// True after Stop or Reset and cleared in StartEvent; while it is set, OnEffectCreated
    /// destroys arriving instances instead of placing them, which covers loads that complete after
    /// the event has ended.
    /// </summary>
    private bool finished = false;

    public const string Model_SkillDeparture = "Model_SkillDeparture";

    private List<Entity> departerList = new List<Entity>();
    /// <summary>
    /// 创建时需要的effect数量
    /// </summary>
    private int requiredEffectCount = 0;
    /// <summary>
    /// 初始化属性字段，在构造时
    /// </summary>
    protected override void InitProperties()
    {
        base.InitProperties();

        DefineProperty("TargetType", typeof(EffectTargetType), EffectTargetType.Current);
        DefineProperty("NcEffect", typeof(EffectComponent), null);
        DefineProperty("MountPoint", typeof(MountPoint), MountPoint.Root);
        DefineProperty("TrackType", typeof(TrackType), TrackType.Normal);
        DefineProperty("WarnShape", typeof(WarnVo), new WarnVo());
    }

    /// <summary>
    /// Seconds summed by Update since StartEvent, compared with delayDuration and with
    /// delayDuration + duration.
    /// </summary>
    float startTime = 0;

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
        warnVo = (WarnVo)GetProperty("WarnShape");
        hasCreated = false;

        trackType = (TrackType)(int)GetProperty("TrackType");
        // The count is fixed here from the target list as it stands after base.StartEvent, so
        // OnEffectCreated waits for this many instances even if the targets change later.
        requiredEffectCount = GetEffectNeedCount();
        startTime = 0;

        finished = false;

    }

    private void RecycleEffects()
    {
        // Placed effects are destroyed immediately rather than returned to the pool; null entries,
        // such as effects already destroyed, are skipped.
        if (instanceEffectList.Count > 0)
        {
            for (int i = 0; i < instanceEffectList.Count; i++)
            {
                if (instanceEffectList[i] != null)
                {
                    GameObject.DestroyImmediate(instanceEffectList[i]);
                }
            }
        }
        instanceEffectList.Clear();
    }
    /// <summary>
    /// Pool shared by every WarnEvent, keyed by the EffectComponent's game object; destroyed
    /// instances stay in their list, but the null check in Find skips them.
    /// </summary>
    private static Dictionary<GameObject, List<GameObject>> effectInstanceListDic = new Dictionary<GameObject, List<GameObject>>();
    /// <summary>
    /// Instances received by OnEffectCreated but not yet placed, held until requiredEffectCount of
    /// them have arrived.
    /// </summary>
    private List<GameObject> tempEffectList = new List<GameObject>();
    private bool effectsPlaced = false;

    public void CreateEffect()
    {
        GameObject effectInstance = null;
        List<GameObject> effectInstanceList = null;
        // Effects placed earlier by this event are destroyed before a new set is made.
        RecycleEffects();
        EffectComponent effect = GetProperty("NcEffect") as EffectComponent;
        // Without an EffectComponent the flag starts true, so in Update only the emptiness of
        // instanceEffectList holds back the end of the event.
        effectsPlaced = effect == null;
        // Runs requiredEffectCount times; with 0, for a target type other than Source or Current
        // or an empty target list, nothing is created.
        for (int i = 0; i < requiredEffectCount; i++)
        {
            if (effect != null)
            {
                //效果资源实例
                if (!effectInstanceListDic.ContainsKey(effect.gameObject))
                {
                    effectInstanceList = new List<GameObject>();
                    effectInstanceListDic[effect.gameObject] = effectInstanceList;

                }
                effectInstanceList = effectInstanceListDic[effect.gameObject];
                //从缓存的实例寻找一个使用
                effectInstance = effectInstanceList.Find((GameObject obj) => obj != null && !obj.activeSelf);
                if (effectInstance == null)
                {
                    effectInstance = GameObject.Instantiate(effect.gameObject) as GameObject;
                    effectInstanceList.Add(effectInstance);
                }
                effectInstance.name = effect.name;
                effectInstance.SetActive(true);
                // Pooled instances go through the same callback as asynchronous loads, here
                // synchronously, so each pass adds one to tempEffectList and the last pass
                // triggers placing.
                OnEffectCreated(effectInstance, null);
            }
            else
            {
                // NcEffect may hold a SerializeObjectVo instead; its name without extension is the
                // path handed to EffectManager, whose callback into OnEffectCreated may come
                // later.
                SerializeObjectVo effect2 = GetProperty("NcEffect") as SerializeObjectVo;

                if (effect2 != null)
                {
                    string path = System.IO.Path.GetFileNameWithoutExtension(effect2.name);

                    EffectManager.CreateEffect(path, CacheType.UNLOAD_ON_SCENE_CHANGE,
                        OnEffectCreated, null);
                }
                else
                {
                    // When NcEffect is neither type, the event is marked done on each pass of the
                    // loop.
                    SetDone();
                }

            }
        }
    }

    /// <summary>
    /// 如果TargetType是Current，则需要的数量是目标数量，若是源，则只需1个
    /// </summary>
    /// <returns></returns>
    private int GetEffectNeedCount()
    {
        EffectTargetType targetType = (EffectTargetType)(int)GetProperty("TargetType");
        if (targetType == EffectTargetType.Source)
        {
            return 1;
        }
        else if (targetType == EffectTargetType.Current)
        {
            return targets.Count;
        }
        // Any other target type needs no effect, so CreateEffect creates none.
        return 0;
    }

    /// <summary>
    /// CreateEffect后加载完回调
    /// </summary>
    /// <param name="effect"></param>
    /// <param name="param"></param>
    private void OnEffectCreated(GameObject effect, object param)
    {
        if (finished)
        {
            GameObject.Destroy(effect);
            // Instances gathered earlier but not yet placed are destroyed as well, so nothing
            // stays behind after the event has finished.
            for (int i = 0; i < tempEffectList.Count; i++)
            {
                GameObject.Destroy(tempEffectList[i]);
            }
            tempEffectList.Clear();
            return;
        }

        // Instances are gathered in a list owned by this WarnEvent, and placing waits
        // until the required count is reached.
        tempEffectList.Add(effect);
        // Example: with three targets and TargetType Current, the first two arrivals return here
        // and the third places all three.
        if (tempEffectList.Count < requiredEffectCount)
        {
            return;
        }

        // Pairing goes by index; with the Source target type only the first target gets the
        // single effect.
        for (int i = 0; i < targets.Count && i < tempEffectList.Count; i++)
        {
            // PlaceEffect returns null when the target has no model transform, and that null is
            // still added; RecycleEffects and Update both handle null entries.
            instanceEffectList.Add(PlaceEffect(targets[i], tempEffectList[i]));
        }

        tempEffectList.Clear();
        effectsPlaced = true;
    }

   

    /// <summary>
    /// 放置警戒区图标
    /// </summary>
    private void PlaceWarnSectorIcon(float angle, float radius, Transform sector, int count, float scale, float offset)
    {
        // The child named fx_warning_icon is the template: old copies are destroyed, the template
        // is briefly activated so the clones start active, then hidden again.
        Transform firstIcon = sector.FindChild("fx_warning_icon");
        // Walks the children backwards so destroying one does not shift the indices still to be
        // visited.
        for (int i = sector.childCount - 1; i >= 0; i--)
        {
            Transform child = sector.GetChild(i);
            if (child.name == CLONE_ICON_NAME)
            {
                GameObject.DestroyImmediate(child.gameObject);
            }
        }
        firstIcon.gameObject.SetActive(true);
        List<Transform> icons = new List<Transform>();
        for (int i = 0; i < count; i++)
        {
            object obj = GameObject.Instantiate(firstIcon.gameObject);
            GameObject cur = obj as GameObject;
            icons.Add(cur.transform);
            cur.name = CLONE_ICON_NAME;
        }
        firstIcon.gameObject.SetActive(false);

        //角度定在每块图标块的中心位置
        float singleAngle = angle / count;
        // An even count is placed in pairs outward from the middle. Example: angle 90 and count 4
        // give singleAngle 22.5; indices 1 and 2 get -101.25 and -78.75, indices 0 and 3 get
        // -123.75 and -56.25, each added to the sector's world rotation.
        if (count % 2 == 0)
        {
            int left = 0;
            int half = count / 2;
            int leftStart = half - 1;
            int rightStart = half;
            for (int i = 0; i < half; i++)
            {
                int leftIndex = leftStart - left;
                int rightIndex = rightStart + left;


                Transform iconLeft = icons[leftIndex];
                iconLeft.localScale = Vector3.one * scale * item.Scale;
                iconLeft.eulerAngles = new Vector3(0, -90f - (leftStart - leftIndex) * singleAngle - singleAngle / 2) + sector.eulerAngles;
                // Each icon is pushed along its own forward direction to radius minus offset from
                // the sector's position, then parented under the sector and turned a further -90
                // degrees about Y.
                iconLeft.position = sector.position + iconLeft.forward.normalized * (radius - offset);
                iconLeft.parent = sector;
                iconLeft.Rotate(new Vector3(0, -90, 0));

                Transform iconRight = icons[rightIndex];
                iconRight.localScale = Vector3.one * scale * item.Scale;
                iconRight.eulerAngles = new Vector3(0, -90f + (rightIndex - rightStart) * singleAngle + singleAngle / 2) + sector.eulerAngles;
                iconRight.position = sector.position + iconRight.forward.normalized * (radius - offset);
                iconRight.parent = sector;
                iconRight.Rotate(new Vector3(0, -90, 0));
               
                left++;
            }
        }
        else
        {
            // An odd count places icon i at -90 + (count/2 - i) * singleAngle with integer
            // division, so the middle icon sits at -90; count 3 and angle 90 give -60, -90 and
            // -120.
            for (int i = 0; i < count; i++)
            {
                Transform icon = icons[i];
                icon.localScale = Vector3.one * scale * item.Scale;
                icon.eulerAngles = new Vector3(0, -90f + (count / 2 - i) * singleAngle) + sector.eulerAngles;
                icon.position = sector.position + icon.forward.normalized * (radius - offset);
                icon.parent = sector;
                icon.Rotate(new Vector3(0, -90, 0));
            }
        }
    }
    private GameObject PlaceEffect(Entity targetItem, GameObject instance)
    {
        // When the target has no model transform, the instance is destroyed further down and null
        // is returned.
        Transform target = targetItem.ModelTransform;
        if (target != null && instance!=null)
        {
            instance.SetActive(true);

            MountPoint mountPoint = (MountPoint)(int)GetProperty("MountPoint");
            Transform mountNode = Bones.GetMountPoint(targetItem, mountPoint);

            Transform effectTrans = instance.transform;
            // The instance is parented under the mount node first, so the offset and rotation set
            // below are local to that node.
            UIUtility.AddChild(mountNode, instance);
            Vector3 offPos = warnVo.area == AreaType.Cube ? warnVo.cubeOffPosition : warnVo.sectorOffPosition;
            offPos.y = offPos.y + 0.1f;
            effectTrans.localPosition = offPos;

            // Only the Sector area uses sectorOffAngle; every other area gets 0, and any area
            // other than Cube is turned a further 90 degrees.
            float offAngle = warnVo.area == AreaType.Sector ? warnVo.sectorOffAngle : 0f;
            if (warnVo.area != AreaType.Cube)
            {
                //扇形和圆使用同一个特效，这里兼容了加成90度后会出错的问题
                effectTrans.localRotation = Quaternion.Euler(0, offAngle + 90, 0);
            }
            else
            {
                effectTrans.localRotation = Quaternion.Euler(0, offAngle, 0);
            }

            //当是follow的轨迹方式时，将跟随节点的根矩阵设置为入参的单位的流动层
            OffsetToCamara cameraObj = instance.GetComponent<OffsetToCamara>();
            if (cameraObj != null)
            {
                cameraObj.Reset(mountNode);
            }
            // Unless tracking is Follow, the effect is moved under the entity manager's effect
            // root after its pose was set relative to the mount node; Unity keeps its world pose
            // on reparenting, so it stays where it was placed instead of moving with the target.
            if (trackType != TrackType.Follow)
            {
                effectTrans.parent = Core.Manager.ISingleton<EntityManager>.Instance.GetEffectRoot();
            }

            //方形直接采用X和Z缩放，扇形则采用半径和起始角度进行shader的控制，消除不需要的区域
            if (warnVo.area == AreaType.Cube)
            {
                // cubeSize.x sets the X scale and cubeSize.y the Z scale, both times item.Scale,
                // while the Y scale is 0.
                effectTrans.localScale = new Vector3(warnVo.cubeSize.x * item.Scale, 0, warnVo.cubeSize.y * item.Scale);
            }
            else
            {
                // The scale is twice sectorRadius times item.Scale; radius 3 with item.Scale 1
                // gives 6.
                effectTrans.localScale = Vector3.one * warnVo.sectorRadius * item.Scale * 2;

                Transform trans = effectTrans;
                Transform lightSweep = effectTrans.FindChild("lightsweep");
                Transform side1 = effectTrans.FindChild("side1");
                Transform side2 = effectTrans.FindChild("side2");
                Transform icon = effectTrans.FindChild("fx_warning_icon");

                float u = 0;
                float v = 0;
                // u is the ratio of sectorCleanRadius to sectorRadius minus 0.5, and v is 0.5
                // minus sectorAngle/720; clean radius 1, radius 4 and angle 90 give u = -0.25 and
                // v = 0.375.
                float scale = warnVo.sectorCleanRadius / warnVo.sectorRadius;

                u = scale - 0.5f;
                v = 0.5f - warnVo.sectorAngle / 720;
                Vector2 vec = new Vector2(u, v);
                Vector2 initvec = new Vector2(vec.x - 0.041f, vec.y);//图标的offset为适配光环的offset，但图标大小没变
                trans.gameObject.renderer.material.SetTextureOffset("_Mask", initvec);
                lightSweep.gameObject.renderer.material.SetTextureOffset("_Mask", vec);
                // leftScale is 1 minus the clean-radius ratio and drives _TransVal on both side
                // edges.
                float leftScale = (1 - scale);
                // Side edges are shown only for a partial sector; object.Equals compares the boxed
                // floats exactly, so only exactly 360 or 0 hides them. side1 turns to 90 minus
                // half the angle and side2 to 90 plus half, e.g. 45 and 135 for a 90 degree
                // sector.
                if (!object.Equals(warnVo.sectorAngle, 360f) && !object.Equals(warnVo.sectorAngle, 0f))
                {
                    side1.gameObject.SetActive(true);
                    side2.gameObject.SetActive(true);

                    side1.gameObject.renderer.material.SetFloat("_TransVal", leftScale);
                    side2.gameObject.renderer.material.SetFloat("_TransVal", leftScale);
                    //边界
                    Vector3 angle1 = side1.localEulerAngles;
                    angle1.y = 90f - warnVo.sectorAngle / 2;
                    side1.localEulerAngles = angle1;

                    Vector3 angle2 = side2.localEulerAngles;
                    angle2.y = 90f + warnVo.sectorAngle / 2;
                    side2.localEulerAngles = angle2;
                }
                else
                {
                    side1.gameObject.SetActive(false);
                    side2.gameObject.SetActive(false);
                }

                //警戒区图标
                PlaceWarnSectorIcon(warnVo.sectorAngle, warnVo.sectorRadius * item.Scale, effectTrans, warnVo.warnIconCount, warnVo.warnIconScale, warnVo.warnIconOffset*item.Scale);
            }
            return instance;
        }

        if (instance != null)
        {
            GameObject.DestroyImmediate(instance);
        }

        return null;
    }

    public override void Update(float deltaTime)
    {
        base.Update(deltaTime);


        startTime += deltaTime;

        //delayDuration之前完成创建特效，之后销毁
        if (!hasCreated)
        {
            // With delayDuration 0.5 and frame steps of 0.2, the third Update, at 0.6, creates the
            // effects.
            if (startTime >= warnVo.delayDuration)
            {
                hasCreated = true;
                CreateEffect();
            }
        }
        else
        {
            // With a positive duration the event ends at delayDuration + duration whatever state
            // the effects are in, for example at 2.5 for delay 0.5 and duration 2; Clear destroys
            // the effects through Reset.
            if (warnVo.duration > 0)
            {
                if (startTime >= (warnVo.delayDuration + warnVo.duration))
                {
                    Clear();
                    SetDone();
                }
            }
            else
            {
                // Without a duration the event lasts as long as its effects: destroyed entries are
                // dropped, and inactive ones are moved under EffectManager's cache root and
                // dropped without being destroyed.
                if (instanceEffectList.Count > 0)
                {
                    // Walks backwards because entries are removed during the loop.
                    for (int i = instanceEffectList.Count - 1; i >= 0; i--)
                    {
                        if (instanceEffectList[i] == null)
                        {
                            instanceEffectList.RemoveAt(i);
                        }
                        else if (!instanceEffectList[i].activeSelf)
                        {
                            instanceEffectList[i].transform.parent = EffectManager.GetCacheRoot();
                            instanceEffectList.RemoveAt(i);
                        }
                    }
                }


                // Ends only when no tracked effect is left and either placing has completed or no
                // effect was needed at all.
                if (instanceEffectList.Count <= 0 && (effectsPlaced || requiredEffectCount <= 0))
                {
                    hasCreated = false;
                    SetDone();
                }
            }

        }
    }

    /// <summary>
    /// 初始化重置函数
    /// </summary>
    public override void Reset()
    {
        // Sets finished so effects that arrive from now on are destroyed, then destroys the placed
        // ones; StartEvent clears finished again for the next run.
        base.Reset();

        hasCreated = false;

        finished = true;

        RecycleEffects();
    }

    public override void Stop()
    {
        base.Stop();
        // Only marks the event finished; effects already placed stay until Reset, Clear or Dispose
        // runs.
        finished = true;
    }

    public override void Clear()
    {
        // Clear and Dispose both run Reset first, so placed effects are destroyed before the base
        // cleanup.
        Reset();
        base.Clear();
    }

    public override void Dispose()
    {
        Reset();
        base.Dispose();
    }

    public override string GetTitle()
    {
        // The title is the effect's name when NcEffect holds an EffectComponent, otherwise the
        // base title.
        EffectComponent effect = GetProperty("NcEffect") as EffectComponent;
        if (effect != null)
        {
            return effect.name;
        }
        return base.GetTitle();
    }

    protected override void InitParams()
    {
        base.InitParams();
        isShow = true;
    }
}

/// <summary>
/// Serialized model data: skin materials, three weapon lists with their bone transforms, named
/// animation clips, the clips and speeds lists, renderers, and a gizmo callback.
/// </summary>
[ExecuteInEditMode]//防止NPC丢失时报错
public class ModelComponent : AssetRootObject
{
    [SerializeField]
    public ModelComponent copySrc;
    [SerializeField]
    public List<Material> roleSkins = new List<Material>();
    [SerializeField]
    public List<BoneItemComponent> weapon01List = new List<BoneItemComponent>();
    [SerializeField]
    public List<BoneItemComponent> weapon02List = new List<BoneItemComponent>();
    [SerializeField]
    public List<BoneItemComponent> weapon03List = new List<BoneItemComponent>();

    [SerializeField]
    public bool IsNeedAnimation = false;
    [SerializeField, HideInInspector]
    public AnimationClip Idle;
    [SerializeField, HideInInspector]
    public AnimationClip Stand;
    [SerializeField, HideInInspector]
    public AnimationClip Walk;
    [SerializeField, HideInInspector]
    public AnimationClip Run;

    [SerializeField, HideInInspector]
    public AnimationClip BeHit;
    [SerializeField, HideInInspector]
    public AnimationClip HitBack;
    [SerializeField, HideInInspector]
    public AnimationClip BlowFly_0;
    [SerializeField, HideInInspector]
    public AnimationClip BlowFly_1;
    [SerializeField, HideInInspector]
    public AnimationClip KnockDown_0;
    [SerializeField, HideInInspector]
    public AnimationClip KnockDown_1;
    [SerializeField, HideInInspector]
    public AnimationClip KnockDown_2;
    [SerializeField, HideInInspector]
    public AnimationClip KnockDown_3;
    [SerializeField, HideInInspector]
    public AnimationClip Stun;
    [SerializeField, HideInInspector]
    public AnimationClip Death;
    [SerializeField, HideInInspector]
    public AnimationClip UIStand;
    [SerializeField, HideInInspector]
    public AnimationClip Show;

    [SerializeField, HideInInspector]
    public List<AnimationClip> clips = new List<AnimationClip>();
    [SerializeField, HideInInspector]
    public List<float> speeds = new List<float>();

    [SerializeField]
    public List<Renderer> roleRenderers;
    [SerializeField]
    public Transform boneWeapon01;
    [SerializeField]
    public Transform boneWeapon02;
    [SerializeField]
    public Transform boneWeapon03;


    [HideInInspector, SerializeField]
    public SkinnedMeshRenderer[] meshRenderers;

    public float axisOffset;

    /// <summary>
    /// The callback set last is called from OnDrawGizmos with this object's transform; setting null
    /// stops the drawing.
    /// </summary>
    private Action<Transform> onDrawGizmos;

    public void SetOnDrawGizmosCall(Action<Transform> onDrawGizmos)
    {
        this.onDrawGizmos = onDrawGizmos;
    }

    private void OnDrawGizmos()
    {
        if (onDrawGizmos != null) onDrawGizmos(transform);
    }
}
