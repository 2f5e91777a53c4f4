/*
 * Drives a set of curves, one per PCurveInfo, on this object's transform, material or mesh. Start
 * builds the curve list from the pool factory and starts each curve. Once the delay has passed,
 * LateUpdate shows the renderer, animator and legacy animation and passes the elapsed time to
 * every curve. After duration it either hides the effect or only marks it ended. Before the delay,
 * and after Over, those components stay disabled; Restart re-runs Awake and resets each curve.
 */
using UnityEngine;
using System.Collections.Generic;

public class PCurveEffect : PEffect
{
    // init components
    Animator animator;
    Animation animation;
    Renderer renderer;

    // cache
    [HideInInspector, SerializeField]
    public List<PCurveInfo> curveInfoList = new List<PCurveInfo>();    

    /// <summary>
    /// Built from curveInfoList in Start. Its instances come from the shared pool factory and are
    /// handed back to it in OnDestroy.
    /// </summary>
    private List<PCurveBase> curveList = new List<PCurveBase>();

    public override void Restart()
    {
        // Re-reads the three components and disables them, so the effect stays hidden until
        // LateUpdate sees the delay has passed.
        Awake();

        base.Restart();
        // The list is not rebuilt here. On the first enable, OnEnable reaches this before Start,
        // so the list is still empty and no curve is reset.
        for (int i = 0; i < curveList.Count; ++i)
        {
            PCurveBase curveBase = curveList[i];
            curveBase.Restart();
        }
    }

    public override void Over()
    {
        SetRendererEnabled(false);
        SetAnimationEnabled(false);

        base.Over();
    }

    public override void Awake()
    {
        base.Awake();

        animator = this.GetComponent<Animator>();
        animation = this.GetComponent<Animation>();
        renderer = this.GetComponent<Renderer>();
        SetRendererEnabled(false);
        SetAnimatorEnabled(false);
        SetAnimationEnabled(false);
    }

    public override void Start()
    {
        base.Start();

        SetCurveList();
        for (int i = 0; i < curveList.Count; ++i)
        {
            PCurveBase curveBase = curveList[i];
            curveBase.Start();
        }
    }

    protected override void LateUpdate()
    {
        base.LateUpdate();

        // Elapsed time counts from startTimePoint, which Start or Restart set. With delayTime 0.5,
        // at 0.3 seconds in, curveElapsedTime is -0.2 and everything stays disabled.
        float totalElapsedTime = Time.time - startTimePoint;
        float curveElapsedTime = totalElapsedTime - delayTime;
        if (curveElapsedTime >= 0.0f)
        {
            // The setters write only on a change, so calling them every frame costs a comparison
            // once the state is set.
            SetRendererEnabled(true);
            SetAnimatorEnabled(true);
            SetAnimationEnabled(true);

            for (int i = 0; i < curveList.Count; ++i)
            {
                PCurveBase curveBase = curveList[i];
                curveBase.Update(curveElapsedTime);
            }
        }
        else
        {
            SetRendererEnabled(false);
            SetAnimatorEnabled(false);
            SetAnimationEnabled(false);
        }

        // With isAutoHide, Over disables the components and deactivates the game object. Otherwise
        // the object stays active, the curves keep receiving time, and only IsEnd is set.
        if (curveElapsedTime > duration)
        {
            if (isAutoHide)
            {
                Over();
            }
            else
            {
                IsEnd = true;
            }
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        for (int i = 0; i < curveList.Count; ++i)
        {
            // Returns each curve to the static pool factory that all effects share.
            poolFactory.Recycle(curveList[i]);
        }
    }

    private void SetCurveList()
    {
        // Clearing first means the list holds exactly one entry for each usable info in
        // curveInfoList.
        curveList.Clear();
        for (int i = 0; i < curveInfoList.Count; ++i)
        {
            PCurveInfo curveInfo = curveInfoList[i];
            PCurveBase curve = null;
            switch (curveInfo.animType)
            {
                case PCurveInfo.AnimType.Position:
                    curve = poolFactory.GetItem<PPositionCurve>();
                    break;
                case PCurveInfo.AnimType.Rotation:
                    curve = poolFactory.GetItem<PRotationCurve>();
                    break;
                case PCurveInfo.AnimType.Scale:
                    curve = poolFactory.GetItem<PScaleCurve>();
                    break;
                case PCurveInfo.AnimType.MaterialColor:
                    curve = poolFactory.GetItem<PMaterialColorCurve>();
                    break;
                case PCurveInfo.AnimType.TextureUV:
                    curve = poolFactory.GetItem<PUvCurve>();
                    break;
                case PCurveInfo.AnimType.MeshColor:
                    curve = poolFactory.GetItem<PMeshColorCurve>();
                    break;
                default:
                    break;
            }

            // An info whose type has no case leaves curve null and is skipped. Each added curve is
            // bound to its info and to this effect before its Start is called.
            if (curve != null)
            {
                curve.CurveInfo = curveInfo;
                curve.CueveEffect = this;
                curveList.Add(curve);
            }
        }
    }

    void SetRendererEnabled(bool enabled)
    {
        // A missing component is ignored, and the property is written only when it differs from
        // the requested state.
        if (renderer != null && renderer.enabled != enabled)
        {
            renderer.enabled = enabled;
        }
    }

    void SetAnimatorEnabled(bool enabled)
    {
        if (animator != null && animator.enabled != enabled)
        {
            animator.enabled = enabled;
        }
    }

    void SetAnimationEnabled(bool enabled)
    {
        // Like the renderer and animator setters, Play and Stop run only when the component's
        // enabled state changes.
        if (animation != null && animation.enabled != enabled)
        {
            animation.enabled = enabled;
            // Enabling also plays the default clip, and disabling stops it, so the legacy
            // animation restarts each time the effect becomes visible again.
            if (enabled)
            {
                animation.Play();
            }
            else
            {
                animation.Stop();
            }
        }
    }
}
