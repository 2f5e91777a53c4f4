/*
 * Runs a camera path prefab on the scene camera. After the prefab loads, an instance is created
 * and its CameraPathAnimator is pointed at the scene camera's transform and enabled. The instance
 * is destroyed when the animator raises AnimationFinishedEvent.
 */
using UnityEngine;
using Core.Manager;
using ProtoBuf;
using System;

[ProtoContract]
public class CameraPathStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public string name;

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        string url = FileUtility.GetPrefabPath(name);
        ISingleton<CacheManager>.Instance.LoadAsset(url, 2, AssetType.PREFAB, CacheType.UNLOAD_ON_SCENE_CHANGE, delegate(LoadData loader)
        {
            GameObject obj = loader.data as GameObject;

            GameObject pathObj = UnityEngine.Object.Instantiate(obj) as GameObject;

            var char_ = StoryUtility.GetEntity(belongRoleId);
            // When the event's role exists, the instance takes the prefab's own world position and
            // rotation; the role's transform itself is not used.
            if (char_)
            {
                pathObj.transform.position = obj.transform.position;
                pathObj.transform.rotation = obj.transform.rotation;
            }

            CameraPathAnimator anim = pathObj.GetComponent<CameraPathAnimator>();
            anim.animationObject = SceneCamera.GetInstance().transform;
            anim.enabled = true;
            anim.AnimationFinishedEvent += delegate()
            {
                UnityEngine.Object.DestroyObject(pathObj);
                Debug.Log("Camera Path Finished");
            };
        });
        
    }
}
