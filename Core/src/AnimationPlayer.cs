/*
 * Drives one Unity Animation component on an entity's model. A StartPlay call records the clip,
 * speed, loop count and a completion callback, and the per-frame Update detects when the clip
 * stops, replays it for further loops, applies freeze windows and a time limit, and calls
 * PlayFinish. Each callback is taken out of its field before it runs, and a newer StartPlay or
 * Break reports a still-pending one as Break, so a callback can start the next clip without being
 * overwritten. The Start variants that add freezing or a time limit write those fields after
 * StartPlay, because StartPlay clears them.
 */
using System;
using UnityEngine;
using Fight.Core;

public class AnimationPlayer
{
    private Animation m_animation;//动画
    /// <summary>
    /// A negative value means loop with no count limit (StartTimePlay passes -1); Update compares
    /// m_curLoopTime against it only when it is zero or more.
    /// </summary>
    private int loopTimes = 1;//循环几次;
    private AnimationClip clip;//动画片段
    private float m_speed = 1;//速度
    private float clipLength;
    private bool isLoop;//是否循环播放
    private int m_curLoopTime;//当前循环轮数
    /// <summary>
    /// Seconds summed from Time.deltaTime since the clip started; it drives the freeze window and
    /// maxTime, and it keeps counting across loops and while the clip is frozen.
    /// </summary>
    private float m_duration;//持续的时间
    public AnimationCallBack callback;//播放完回调
    public System.Object param;//参数

    private bool m_isPlaying;//是否可以播放
    private Entity m_owner;

    private RoleAnimationState m_state = RoleAnimationState.None;

    // 暂停模式
    private float frozeFrame;
    /// <summary>
    /// Freeze window: while m_duration is between frozeFrame and frozeFrame + frozeTime, Update
    /// holds the clip speed at 0.
    /// </summary>
    private float frozeTime;
    private bool m_fozePlay = false;
    /// <summary>
    /// A positive value ends playback once m_duration reaches it, even for a looping clip.
    /// </summary>
    private float maxTime = 0;//最长播放时间，默认为0
    /// <summary>
    /// Set by StartPlay; CurSkillAnmTag reports it only while m_state is SkillClip.
    /// </summary>
    private SkillAnimationTag m_skillAnmTag = SkillAnimationTag.AllAccept;

    public AnimationPlayer(Entity owner)
    {
        m_owner = owner;
        m_animation = m_owner.ModelGameObject.AddMissingComponent<Animation>();
        // AlwaysAnimate makes Unity keep animating the model even when it is not visible.
        m_animation.cullingType = AnimationCullingType.AlwaysAnimate;
    }

    // 外部调用播放动画的接口
    public float StartPlay(RoleAnimationState state, AnimationClip clip, float speed, bool isLoop, int loopTimes, AnimationCallBack cb, object param, SkillAnimationTag skillAnmTag = SkillAnimationTag.AllAccept)
    {
        // Forwards with resetSameClipTime set to true; the nine-parameter overload does the work.
        return StartPlay(state, clip, speed, isLoop, loopTimes, cb, param, true, skillAnmTag);
    }

    public float StartTimePlay(RoleAnimationState state, AnimationClip clip, float speed, float maxTime, AnimationCallBack cb, object param, SkillAnimationTag skillAnmTag = SkillAnimationTag.AllAccept)
    {
        return StartTimePlay(state, clip, speed, maxTime, cb, param, true, skillAnmTag);
    }

    public float FrozePlay(RoleAnimationState state, AnimationClip clip, float speed, float frozeFrame, float frozeTime, AnimationCallBack cb, object param, SkillAnimationTag skillAnmTag = SkillAnimationTag.AllAccept)
    {
        // StartPlay resets frozeFrame, frozeTime and m_fozePlay, so the freeze settings must be
        // written after it returns.
        float ret = StartPlay(state, clip, speed, false, 1, cb, param, true, skillAnmTag);
        this.frozeFrame = frozeFrame;
        this.frozeTime = frozeTime;
        m_fozePlay = true;
        m_duration = 0;

        return ret;
    }

    // 播放一段时间
    public float StartTimePlay(RoleAnimationState state, AnimationClip clip, float speed, float maxTime, AnimationCallBack cb, object param, bool resetSameClipTime, SkillAnimationTag skillAnmTag = SkillAnimationTag.AllAccept)
    {
        // Overload resolution picks the eight-parameter StartPlay, whose eighth parameter is the
        // tag. Looping with -1 has no count limit, so only maxTime, written after StartPlay has
        // cleared it, ends playback.
        float ret = StartPlay(state, clip, speed, true, -1, cb, param, skillAnmTag);
        this.maxTime = maxTime;
        m_duration = 0;
        return ret;
    }

    public float StartPlay(RoleAnimationState state, AnimationClip clip, float speed, bool isLoop, int loopTimes, AnimationCallBack cb, object param, bool resetSameClipTime, SkillAnimationTag skillAnmTag = SkillAnimationTag.AllAccept)
    {
        // 中断当前的播放
        if (callback != null)
        {
            // A callback still pending from the previous clip is reported as Break. It is cleared
            // first, so a callback that starts another clip is neither cleared nor reported twice.
            AnimationCallBack tmpCallBack = callback;
            System.Object tmpParam = this.param;

            callback = null;
            this.param = null;
            tmpCallBack(this.clip.name, AnimationPlayRet.Break, tmpParam);
        }

        if (clip == null || clip.name == null)
        {
            Debug.Log("null ----------------------");
            return 0;
        }

        // Recreates the Animation component if it has been lost since construction, as long as the
        // model still exists.
        if (m_animation == null && m_owner != null && m_owner.ModelGameObject != null)
        {
            m_animation = m_owner.ModelGameObject.AddMissingComponent<Animation>();
            m_animation.cullingType = AnimationCullingType.AlwaysAnimate;
        }

        if (m_animation == null)
        {
            Debug.Log(" m_animation  null ----------------------");
            return 0;
        }

        // For HitBack, BlowFly, KnockDown, BeHit and Stun, Event_EntityEnterControlState is
        // triggered for the owner's GID before playback starts.
        if (state == RoleAnimationState.HitBack || state == RoleAnimationState.BlowFly || state == RoleAnimationState.KnockDown || state == RoleAnimationState.BeHit || state == RoleAnimationState.Stun)
        {
            EventManager.Instance.Trigger<Event_EntityEnterControlState>(new Event_EntityEnterControlState(m_owner), m_owner.GID);
        }

        m_skillAnmTag = skillAnmTag; //去掉上一个动作的标示，放在对应动作之前
        //----------------
        m_duration = 0;//持续的时间
        m_curLoopTime = 0;

        m_speed = speed;

        // A clip is registered on the Animation under its own name the first time it is played;
        // later calls reuse the registered clip.
        if (null == m_animation.GetClip(clip.name))
        {
            m_animation.AddClip(clip, clip.name);
        }

        m_animation[clip.name].speed = m_speed;
        // Rewinding first makes a replay of the same clip start from time zero. CrossFade with
        // StopAll then blends over 0.02 s and stops every other clip.
        m_animation.Rewind(clip.name);
        m_animation.CrossFade(clip.name, 0.02f, PlayMode.StopAll);

        // Clears the freeze and time-limit settings of the previous play; FrozePlay and
        // StartTimePlay set them again afterwards.
        frozeFrame = 0;
        frozeTime = 0;
        m_fozePlay = false;
		m_state = state;
        maxTime = 0;//最长播放时间，默认为0

        //----------------
        callback = cb;
        this.param = param;//参数
        if (clip != null)
        {
            clipLength = AnimationUtlity.GetClipLength(clip, 1.0f);
        }
        else
        {
            clipLength = 0;
        }
        this.loopTimes = loopTimes;
        this.isLoop = isLoop;

        m_isPlaying = true;
        this.clip = clip;

        // Returns the length from AnimationUtlity.GetClipLength; the early exits above return 0
        // instead.
        return clipLength;
    }

    public AnimationClip GetClip()
    {
        return clip;
    }

    public void Play()
    {
        m_isPlaying = true;
    }

    /// <summary>
    /// Only marks the player idle and clears the state and tag. The Unity clip keeps running, and a
    /// pending callback stays stored until the next StartPlay or Break reports it.
    /// </summary>
    public void Stop()
    {
        m_isPlaying = false;	
		m_state = RoleAnimationState.None;
        m_skillAnmTag = SkillAnimationTag.AllAccept;
    }

    /// <summary>
    /// Stops the current clip on the Animation and reports any pending callback with
    /// AnimationPlayRet.Break, clearing it before the call.
    /// </summary>
    public void Break()
    {
        if (clip != null)
        {
            m_animation.Stop(clip.name);
        }
        m_isPlaying = false;
        maxTime = 0;
		m_state = RoleAnimationState.None;
        m_skillAnmTag = SkillAnimationTag.AllAccept;
        if (callback != null)
        {
            AnimationCallBack tmpCallBack = callback;
            System.Object tmpParam = param;

            callback = null;
            param = null;
            tmpCallBack(clip.name, AnimationPlayRet.Break, tmpParam);
        }
    }

    public RoleAnimationState CurState
    {
        get
        {
            return m_state;
        }
    }

    public string CurAnmName
    {
        get
        {
            if (clip != null)
            {
                return clip.name;
            }
            return string.Empty;
        }
    }
    public void ResetAnmTag()
    {
        m_skillAnmTag = SkillAnimationTag.AllAccept;
    }
    /// <summary>
    /// Outside SkillClip the stored tag is ignored and AllAccept is reported.
    /// </summary>
    public SkillAnimationTag CurSkillAnmTag
    {
        get
        {
            if(m_state == RoleAnimationState.SkillClip)
                return m_skillAnmTag;
             return SkillAnimationTag.AllAccept;
        }
    }

    
    // -------------------------------------------------------------------
    public void Update()
    {
        if (m_animation == null)
        {
            Debug.Log(m_owner + "      m_owner animation is null");
            return;
        }

        // Called every frame. All work happens only while a clip is marked as playing.
        if (m_isPlaying && clip != null)
        {
            // 没有播放，意思是播放完成了
            if (!m_animation.IsPlaying(clip.name))
            {
                // Example: with loopTimes 2, the first stop raises m_curLoopTime to 1 and the clip
                // is rewound and crossfaded again; the second stop raises it to 2 and PlayFinish
                // ends playback.
                if (isLoop)
                {
                    ++m_curLoopTime;
                    if (loopTimes >= 0 && m_curLoopTime >= loopTimes)
                    {
                        PlayFinish();
                        return;
                    }
                    else
                    {
                        m_animation.Rewind(clip.name);
                        m_animation.CrossFade(clip.name, 0.04f, PlayMode.StopAll);
                    }
                }
                else
                {
                    // There is no return here, so the steps below still run this frame, on
                    // whatever clip the callback may have started.
                    PlayFinish();
                }
            }
            m_duration += Time.deltaTime;

            if (m_fozePlay)
            {
                // Example: frozeFrame 0.01 and frozeTime 0.2 hold the speed at 0 from 0.01 s to
                // 0.21 s of m_duration, after which the stored speed is restored.
                if (m_duration >= frozeFrame && m_duration <= frozeFrame + frozeTime)
                {
                    m_animation[clip.name].speed = 0;
                }
                else
                {
                    m_animation[clip.name].speed = m_speed;
                }
            }
            else
            {
                m_animation[clip.name].speed = m_speed;
            }

            // A freeze buff overrides any speed set above with 0, on every frame that it lasts.
            if (m_owner.BuffCom.GetIsFreezeModifier())
            {
                m_animation[clip.name].speed = 0f;
            }

            if ( maxTime > 0 && m_duration >= maxTime)
            {
                PlayFinish();
            }
        }
    }

    public bool IsPlaying()
    {
        return m_isPlaying;
    }

    /// <summary>
    /// Ends playback early and reports Finish, but only when clipName matches the current clip's
    /// name.
    /// </summary>
    public void SetClipDone(string clipName)
    {
        if (clip != null)
        {
            if (clip.name == clipName)
            {
                PlayFinish();
            }
        }
    }

    /// <summary>
    /// Clears the state, tag and time limit, then hands the stored callback its Finish result. The
    /// callback is cleared before it runs, so it may start a new clip through StartPlay.
    /// </summary>
    public void PlayFinish()
    {
        m_isPlaying = false;
        maxTime = 0;
		m_state = RoleAnimationState.None;//播放完毕
        m_skillAnmTag = SkillAnimationTag.AllAccept;
        if (callback != null)
        {
            AnimationCallBack tmpCallBack = callback;
            System.Object tmpParam = param;

            callback = null;
            param = null;

            tmpCallBack(clip.name, AnimationPlayRet.Finish, tmpParam);//播放完毕，此时移动命令失效，应该需要重新获取移动的信息，务必确保从客户端发的移动之后，不用等回应消息就需要播放移动。

        }
    }
}
