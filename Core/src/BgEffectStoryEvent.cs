/*
 * Shows a named background effect for a fixed time. Once the effect is created, it is moved far
 * off along x and the ground layer is hidden from the main camera. Update is then hooked onto
 * StoryManager's per-frame action; after duration seconds it restores the layer, removes the
 * effect and unhooks itself.
 */
using UnityEngine;
using ProtoBuf;

[ProtoContract]
public class BgEffectStoryEvent : ContinueStoryEvent
{
    [ProtoMember(2)]
    public string effectName=string.Empty;

    [ProtoMember(1)]
    public float duration;//持续时间
    private float timePoint;//时间节点

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);

		EffectManager.CreateEffect(effectName, CacheType.UNLOAD_ON_SCENE_CHANGE, delegate(GameObject effectObj, object p)
		{
		    Vector3 offset = new Vector3(-10000, 0, 0);
		    effectObj.transform.position = offset;

		    int index = LayerMask.NameToLayer("ground");
		    // The & 31 keeps the shift inside an int's 32 bits; for layer 8 this clears the 256
		    // bit of the mask.
		    SceneCamera.GetInstance().mainCamera.cullingMask &= ~(1 << (index & 31));

		    timePoint = Time.time;
		    Singleton<StoryManager>.instance.updateAction += Update;
		}, null);
    }

    void Update()
    {
        if (Time.time - timePoint >= duration)
        {
            Singleton<StoryManager>.instance.updateAction -= Update;

            int index = LayerMask.NameToLayer("ground");
            SceneCamera.GetInstance().mainCamera.cullingMask |= 1 << (index & 31);
            EffectManager.RemoveEffect(effectName);
        }
    }
}
