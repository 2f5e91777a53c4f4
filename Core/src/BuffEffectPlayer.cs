/*
 * Plays a buff's visual effects on its target in phases: a start effect and a circulation effect
 * begin in Play, then an end effect, after which SetDone tears everything down. Effects load
 * through EffectMgr with OnEffectLoadDone as the callback, which attaches each one to a mount
 * point and registers it with rigidList. Only one done handler is stored at a time, and Update
 * fires it when the current effect object becomes inactive; this moves the circulation phase to
 * the end effect and the end effect to SetDone. The player also re-attaches the current effect
 * when the target swaps its model.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Fight.Core;
using Core.Manager;

public class BuffEffectPlayer
{
    public bool isPlaying = false;
    private Entity target;

    public int triggerdNum = 0;
    private BuffData buffVo;
    private Action<BuffEffectPlayer> doneHandler;
    private Action effectDoneHandler;
    private GameObject currentEffect;
    private BuffEffectVo currentEffectVo;

    public List<GameObject> buffEffectList = new List<GameObject>();

    /// <summary>
    /// 刚体特效列表 作为结束后的刚体回收。
    /// </summary>
    private RigidList rigidList = new RigidList();

    private List<GameObject> effectList = new List<GameObject>(); 
    public BuffEffectPlayer()
    {
    }

    private static Pool pool = new Pool(typeof(BuffEffectPlayer), 1);
    public static BuffEffectPlayer GetItem()
    {
        // GetItem returns a new instance on every call.
        BuffEffectPlayer item = new BuffEffectPlayer();
        return item;

    }
    public static void Recycle(BuffEffectPlayer player)
    {
    }

    public void Play(BuffData buffVo, Entity target, Action<BuffEffectPlayer> doneHandler)
    {
        this.buffVo = buffVo;
        this.target = target;
        this.doneHandler = doneHandler;
        
        isPlaying = true;
        rigidList.Init(target);

        // The listener is keyed by the target's GID, and SetDone removes it with the same key.
        EventManager.Instance.AddListener<Event_EntityChangeModel>(OnChangeModel, this.target.GID);

        // Starting the circulation effect clears any effects already tracked and replaces the
        // stored done handler, so Update fires CircleDoneHandler. With no circulation effect,
        // CircleDoneHandler runs at once and the player goes straight to the end effect.
        PlayEffect(buffVo.effectStart, StartDoneHandler);
        PlayEffect(buffVo.effectCirculation, CircleDoneHandler);
    }

    public void GoToEnd()
    {
        if (buffVo != null)
        {
            // With no end effect, PlayEffect calls SetDone immediately.
            PlayEffect(buffVo.effectEnd, SetDone);
        }
        else
        {
            SetDone();
        }
    }

    private void StartDoneHandler()
    {

    }

    private void CircleDoneHandler()
    {
        PlayEffect(buffVo.effectEnd, SetDone);
    }

    public void SetDone()
    {
        isPlaying = false;

        #region RecycleRigidColliders刚体回收
        //回收刚体1
        ClearEffects();
        //回收刚体2
        rigidList.RemoveAllRigidColliders();
        #endregion

        if (doneHandler != null)
        {
            doneHandler(this);
        }

        EventManager.Instance.RemoveListener<Event_EntityChangeModel>(OnChangeModel, target.GID);
        BuffEffectPlayer.Recycle(this);
    }

    private void OnChangeModel(System.EventArgs e)
    {
        Event_EntityChangeModel switchArgs = e as Event_EntityChangeModel;
        if (currentEffectVo == null)
        {
            return;
        }
        // After a model swap, the mount point is looked up again on the new model and the current
        // effect is moved onto it, keeping its offset and resetting its rotation.
        Transform trans = Bones.GetMountPoint(target, currentEffectVo.mountPoint);
        if (currentEffect != null)
        {
            UIUtility.AddChild(trans, currentEffect);
            currentEffect.transform.localPosition = currentEffectVo.offPosition;
            currentEffect.transform.localEulerAngles = Vector3.zero;
        }
    }

    #region RecycleRigidColliders刚体回收
    /// <summary>
    /// buff特效回收
    /// </summary>
    private void ClearEffects()
    {
        // Effects are deactivated and moved under the shared effect root instead of being
        // destroyed; while a target is set they are also removed from buffEffectList and the rigid
        // list.
        if (effectList != null)
        {
            for (int i = 0; i < effectList.Count; i++)
            {
                if (effectList[i]==null)
                {
                    continue;
                }
                effectList[i].SetActive(false);
                if (target != null)
                {
                    buffEffectList.Remove(effectList[i]);
                    effectList[i].transform.parent = ISingleton<EntityManager>.Instance.GetEffectRoot();
                    rigidList.RemoveRigidCollider(effectList[i].transform);
                }
            }
            effectList.Clear();
        }
    }
    #endregion
    private void PlayEffect(BuffEffectVo effectVo, Action effectDoneHandler)
    {
        this.effectDoneHandler = effectDoneHandler;
        if (effectVo != null)
        {
            // Starting a new effect clears the ones already shown, so only the latest phase stays
            // visible.
            ClearEffects();
            currentEffect = null;
            currentEffectVo = effectVo;
            // effectVo is passed as the callback parameter so OnEffectLoadDone knows the mount
            // point and offset.
            ISingleton<EffectMgr>.Instance.GetEffect(effectVo.effectName, OnEffectLoadDone, effectVo);
        }
        else
        {
            if (effectDoneHandler != null)
            {
                effectDoneHandler();
            }
        }
    }

    private void OnEffectLoadDone(GameObject effect, object param)
    {
        // An effect that arrives after SetDone is destroyed and SetDone runs again.
        if (isPlaying == true)
        {
            currentEffect = effect;

            BuffEffectVo effectVo = (BuffEffectVo)param;

            if (effectVo != null)
            {
                // Camera-mounted effects are shown only for the main role; for any other target,
                // the effect is destroyed and the player ends.
                if (target != ISingleton<EntityManager>.Instance.mainRole && effectVo.mountPoint == MountPoint.Camera)
                {
                    GameObject.Destroy(effect);
                    SetDone();
                }
                else
                {
                    Transform trans = Bones.GetMountPoint(target, effectVo.mountPoint);
                    buffEffectList.Add(effect);

                    UIUtility.AddChild(trans, effect);

                    effect.transform.localPosition = effectVo.offPosition;
                    effect.transform.localEulerAngles = Vector3.zero;

                    rigidList.AddRigidCollider(effect.transform);

                    effectList.Add(effect);
                }
            }
        }
        else
        {
            GameObject.Destroy(effect);
            SetDone();
        }
    }

    public void Update()
    {
        // Each stored handler either starts a new effect, which clears currentEffect, or ends
        // playing, so this fires once per finished phase.
        if (isPlaying && currentEffect != null && currentEffect.activeSelf == false && effectDoneHandler != null)
        {
            effectDoneHandler();
        }
    }

    public void Dispose()
    {
        SetDone();
    }
}
