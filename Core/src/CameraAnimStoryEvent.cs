/*
 * Plays a camera animation prefab in place of the scene camera. The prefab loads asynchronously,
 * and its callback disables the scene's main camera, instantiates the prefab, configures its child
 * Camera and hooks UpdateAction onto StoryManager's per-frame action. Once the clip's length has
 * elapsed, UpdateAction re-enables the main camera, unhooks itself and destroys the instance.
 */
using UnityEngine;
using Core.Manager;
using ProtoBuf;

[ProtoContract]
public class CameraAnimStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public string animName;//动画名称

    [ProtoMember(2)]
    public float fieldOfView;//视野范围

    //动画长度
    private float clipLength;
    //开始时间
    private float startTimePoint;
    private GameObject animObj;

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        string url = FileUtility.GetPrefabPath(animName);
        ISingleton<CacheManager>.Instance.LoadAsset(url, 2, AssetType.PREFAB, CacheType.UNLOAD_ON_SCENE_CHANGE, delegate(LoadData loader)
        {
            //摄像机静止
            SceneCamera.GetInstance().mainCamera.enabled = false;
            GameObject obj = loader.data as GameObject;
            animObj = UnityEngine.Object.Instantiate(obj) as GameObject;
            animObj.transform.SetParent(null);
            var cameraObj = animObj.GetComponentInChildren<Camera>();
            cameraObj.nearClipPlane = 0.01f;
            // The MainCamera tag lets Camera.main find this camera while the scene camera is
            // disabled.
            cameraObj.tag = "MainCamera";
            cameraObj.fieldOfView = fieldOfView;
            var animCom = animObj.GetComponent<Animation>();
            // Only the Animation component's default clip is played, so its length decides when
            // playback counts as over.
            var clip = animCom.clip;
            clipLength = clip.length;
            startTimePoint = Time.time;
            Singleton<StoryManager>.instance.updateAction += UpdateAction;
            animCom.Play();
        });
    }

    void UpdateAction()
    {
        if (Time.time - startTimePoint >= clipLength)
        {
            SceneCamera.GetInstance().mainCamera.enabled = true;
            Singleton<StoryManager>.instance.updateAction -= UpdateAction;
            UnityEngine.Object.DestroyObject(animObj);
            animObj = null;
        }
    }
}
