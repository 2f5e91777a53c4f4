/*
 * Chooses which role animation an entity plays and drives an AnimationPlayer with it. The
 * ChangeAnimationState overloads filter requests (dead owners, freeze buffs, repeats of the
 * current state) and copy each request into fields. EnterNewState then maps the state to a clip on
 * m_owner.model and starts it, sometimes as a chain of stage clips linked through done handlers.
 * Update advances the player each frame and, outside states that must finish first, asks the
 * virtual GetNextState, which subclasses override, for the state the entity should be in.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;

using Fight.Core;

namespace Fight.Core
{
    // -----------------------------------------------------------------------
    public class AnimationComponent
    {
        protected AnimationPlayer m_anmPlayer;
        protected Entity m_owner;

        /// <summary>
        /// Request fields: set by ChangeAnimationState just before EnterNewState reads them.
        /// m_newState goes back to None as soon as it is read.
        /// </summary>
        private RoleAnimationState m_newState = RoleAnimationState.None;
        private float frozeTime;
        private SkillAnimationTag m_skillAnmTag = SkillAnimationTag.AllAccept ;
        /// <summary>
        /// Name of the clip most recently started by any stage; PlayDoneHandler compares finished
        /// clips against it.
        /// </summary>
        private string m_playingClipName;

        //新的播放动画的Param
        private float m_speed;
        private bool m_loop;
        private int m_loopTimes;
        /// <summary>
        /// The caller's completion callback. States routed through PlayDoneHandler call it once and
        /// then clear it, while Idle, UserClip and TransClip hand it to the player directly.
        /// </summary>
        private AnimationCallBack m_callback;
        private object m_param;
        private string m_clipName;

        /// <summary>
        /// Real time of the last clip start in any state except Stand; PlayerAnimationComponent
        /// waits 10 s past it before offering Show.
        /// </summary>
        protected float lastPlayStandTime = 0f;

        // -------------------------------------------------------------------
        public AnimationComponent(Entity owner)
        {
            m_owner = owner;
            // Without an owner no player is created.
            if (m_owner != null)
            {
                m_anmPlayer = new AnimationPlayer(m_owner);
            }
        }
        public RoleAnimationState GetState()
        {
            return m_anmPlayer.CurState;
        }
        public void ResetAnmTag()
        {
            m_anmPlayer.ResetAnmTag();

        }
        public SkillAnimationTag CurSkillAnmTag
        { 
             get
             {
                 return m_anmPlayer.CurSkillAnmTag;
             }
        }

        // -------------------------------------------------------------------
        public void ChangeAnimationState(RoleAnimationState state)
        {
            // Uses an empty clip name, speed 1 and a single non-looping play with no callback.
            ChangeAnimationState(state, string.Empty, 1.0f, false, 1, null, null, false);
        }

        // -------------------------------------------------------------------
        public void ChangeAnimationState(RoleAnimationState state, AnimationCallBack doneHandler, object param)
        {
            ChangeAnimationState(state, string.Empty, 1.0f, false, 1, doneHandler, param, false);
        }
        /// <summary>
        /// Only frozeTime is taken here. m_clipName, m_loop and m_loopTimes keep the values from
        /// the last call of the clip-name overload, and EnterNewState reads those values for Idle
        /// and the clip states.
        /// </summary>
        public void ChangeAnimationState(RoleAnimationState state, float extraSpeed, float frozeTime, AnimationCallBack doneHandler, object param, bool forceEnterState = false, SkillAnimationTag skillAnmTag = SkillAnimationTag.AllAccept)
        {
            // A dead owner accepts only the two death states; under a freeze buff every request is
            // dropped.
            if (m_owner.IsDead() == true && state != RoleAnimationState.Death_Normal && state != RoleAnimationState.Death_KnockDown)
                return;

            if (m_owner.BuffCom.GetIsFreezeModifier())
                return;

            // A request for the current state is dropped unless the state is UserClip, SkillClip
            // or TransClip, or forceEnterState is set.
            if (state != m_anmPlayer.CurState || state == RoleAnimationState.UserClip || state == RoleAnimationState.SkillClip || state == RoleAnimationState.TransClip || forceEnterState == true)
            {
                this.m_newState = state;
                this.frozeTime = frozeTime;
                this.m_speed = extraSpeed;
                this.m_callback = doneHandler;
                this.m_param = param;
                this.m_skillAnmTag = skillAnmTag;

                EnterNewState();
            }
        }

        // -------------------------------------------------------------------
        public void ChangeAnimationState(RoleAnimationState state, string clipName, float extraSpeed, bool isLoop, int loopTimes, AnimationCallBack doneHandler, object param, bool forceEnterState = false, SkillAnimationTag skillAnmTag = SkillAnimationTag.AllAccept)
        {
            if (m_owner.IsDead() == true && state != RoleAnimationState.Death_Normal && state != RoleAnimationState.Death_KnockDown)
                return;

            if (m_owner.BuffCom.GetIsFreezeModifier())
                return;

            // SkillClip is not listed here, but a request that names a clip other than CurAnmName
            // always enters. The shorter overloads pass string.Empty as that name.
            if ( state != m_anmPlayer.CurState ||
                state == RoleAnimationState.UserClip || 
                state == RoleAnimationState.TransClip ||
                (m_anmPlayer.CurAnmName != clipName)||
                forceEnterState == true)
            {
                this.m_newState = state;
                this.m_clipName = clipName;
                this.m_speed = extraSpeed;
                this.m_loop = isLoop;
                this.m_loopTimes = loopTimes;
                this.m_callback = doneHandler;
                this.m_param = param;
                this.m_skillAnmTag = skillAnmTag;
                EnterNewState();
            }
        }

        /// <summary>
        /// Speed is the owner's per-state speed times extraSpeed. Nothing plays and 0 is returned
        /// when the clip is null, which is the result when a named clip is not found.
        /// </summary>
        private float StartPlayClip(RoleAnimationState state, AnimationClip clip, float extraSpeed, bool isLoop, int loopTimes, AnimationCallBack doneHandler, object param, SkillAnimationTag skillAnmTag)
        {
            if (null == clip)
                return 0;
            // Every start except Stand refreshes lastPlayStandTime.
            if (state != RoleAnimationState.Stand)
                lastPlayStandTime = Time.realtimeSinceStartup;
            float speed = m_owner.GetClipSpeed(state) * extraSpeed;
            float ret = m_anmPlayer.StartPlay(state, clip, speed, isLoop, loopTimes, doneHandler, param, skillAnmTag);
            m_playingClipName = clip.name;
            return ret;
        }
        /// <summary>
        /// Plays once, with a freeze that starts 0.01 s in and lasts frozeTime seconds.
        /// </summary>
        private float StartFrozePlayClip(RoleAnimationState state, AnimationClip clip, float extraSpeed,float frozeTime, AnimationCallBack doneHandler, object param, SkillAnimationTag skillAnmTag)
        {
            if (null == clip)
                return 0;

            float speed = m_owner.GetClipSpeed(state) * extraSpeed;
            float ret = m_anmPlayer.FrozePlay(state, clip, speed, 0.01f, frozeTime, doneHandler, param, skillAnmTag);
            m_playingClipName = clip.name;
            return ret;
        }

        /// <summary>
        /// Example: for a clip whose GetClipLength result is 1.0, the freeze starts at 0.96 s of
        /// playback. With float.MaxValue, as the death states pass, the pose is held from then on.
        /// </summary>
        private float StartFrozePlayClip2(RoleAnimationState state, AnimationClip clip, float extraSpeed, float frozeTime, AnimationCallBack doneHandler, object param, SkillAnimationTag skillAnmTag)
        {
            if (null == clip)
                return 0;

            float speed = m_owner.GetClipSpeed(state) * extraSpeed;
            // 最后4帧才暂停
            float frozeFrame = AnimationUtlity.GetClipLength(clip, 1.0f) - 0.04f;
            float ret = m_anmPlayer.FrozePlay(state, clip, speed, frozeFrame, frozeTime, doneHandler, param, skillAnmTag);
            m_playingClipName = clip.name;
            return ret;
        }

        /// <summary>
        /// Starts the requested state. Stand, Walk, Run, Stun and UIStand loop int.MaxValue times
        /// with no callback; BeHit, HitBack, the death states, Show and SkillClip report through
        /// PlayDoneHandler; Idle, UserClip and TransClip give m_callback to the player.
        /// </summary>
        private void EnterNewState()
        {
            // -------------------------------------
            RoleAnimationState state = m_newState;
            m_newState = RoleAnimationState.None;

            switch (state)
            {
                case RoleAnimationState.Idle:
                    StartPlayClip(state,m_owner.model.Idle, m_speed, m_loop, m_loopTimes, m_callback, m_param, SkillAnimationTag.AllAccept);
                    break;
                case RoleAnimationState.Stand:
                    StartPlayClip(state, m_owner.model.Stand, m_speed, true, int.MaxValue, null, null, SkillAnimationTag.AllAccept);
                    break;
                case RoleAnimationState.Walk:
                    StartPlayClip(state, m_owner.model.Walk, m_speed, true, int.MaxValue, null, null, SkillAnimationTag.AllAccept);
                    break;
                case RoleAnimationState.Run:
                    StartPlayClip(state, m_owner.model.Run, m_speed, true, int.MaxValue, null, null, SkillAnimationTag.AllAccept);
                    break;
                case RoleAnimationState.BeHit:
                    // BeHit freezes at 0.01 s for frozeTime seconds; HitBack stops the owner's
                    // movement before playing.
                    StartFrozePlayClip(state, m_owner.model.BeHit, m_speed, frozeTime, PlayDoneHandler, m_param,SkillAnimationTag.AllAccept);
                    break;
                case RoleAnimationState.HitBack:
                    m_owner.StopMove();
                    StartPlayClip(state, m_owner.model.HitBack, m_speed, false, 1, PlayDoneHandler, m_param,SkillAnimationTag.AllAccept);
                    break;

                case RoleAnimationState.BlowFly:
                    {
                        // 设置变速后，会重新播放的bug
                        float time = AnimationUtlity.GetClipLength(m_owner.model.BlowFly_0, 1.0f);
                        // Example: a GetClipLength result of 0.5 with m_speed 0.25 gives vspeed 2,
                        // which StartPlayClip then multiplies by the owner's BlowFly speed.
                        // BlowFly0DoneHandler starts the second stage.
                        float vspeed = time / m_speed;
                        m_owner.StopMove();
                        StartPlayClip(state, m_owner.model.BlowFly_0, vspeed, false, 1, new AnimationCallBack(BlowFly0DoneHandler), m_param, SkillAnimationTag.AllAccept);
                    }
                    break;
                case RoleAnimationState.KnockDown:
                    {
                        // KnockDown is a chain: stage 0 starts here, and stages 1, 2 and 3 follow
                        // through the KnockDown done handlers.
                        float time = AnimationUtlity.GetClipLength(m_owner.model.KnockDown_0, 1.0f);
                        float vspeed = time / m_speed;
                        m_owner.StopMove();
                        StartPlayClip(state, m_owner.model.KnockDown_0, vspeed, false, 1, new AnimationCallBack(KnockDown0DoneHandler), m_param, SkillAnimationTag.AllAccept);
                    }
                    break;

                case RoleAnimationState.Stun:
                    StartPlayClip(state, m_owner.model.Stun, m_speed, true, int.MaxValue, null, null, SkillAnimationTag.AllAccept);
                    break;

                case RoleAnimationState.Death_Normal:
                    // The death states play once and hold near the final frame indefinitely.
                    StartFrozePlayClip2(state, m_owner.model.Death, m_speed,float.MaxValue, PlayDoneHandler, m_param, SkillAnimationTag.AllAccept);
                    break;
                case RoleAnimationState.Death_KnockDown:
                    StartFrozePlayClip2(state, m_owner.model.KnockDown_2, m_speed,float.MaxValue, PlayDoneHandler, m_param, SkillAnimationTag.AllAccept);
                    break;
                case RoleAnimationState.UIStand:
                    StartPlayClip(state, m_owner.model.UIStand, m_speed, true, int.MaxValue, null, null, SkillAnimationTag.AllAccept);
                    break;
                case RoleAnimationState.Show:

                    // For a main role whose job id is 3, an effect is loaded, and its callback
                    // attaches it to the model's "Bip001 Prop1" child with zero local position and
                    // rotation.
                    if (m_owner.GetItemType() == EntityType.MAIN_ROLE && m_owner.GetItemVo().jobId == 3)
                    {
                        global::Core.Manager.ISingleton<EffectMgr>.Instance.GetEffect("fashi@show2_Bone034", new EffectCallBack((GameObject effect, object p) =>
                        {
                            effect.transform.parent = UIUtility.FindChild(m_owner.ModelTransform, "Bip001 Prop1");
                            effect.transform.localPosition = Vector3.zero;
                            effect.transform.localRotation = Quaternion.identity;
                        }), null);
                    }

                    StartPlayClip(state, m_owner.model.Show, m_speed, false, 1, PlayDoneHandler, m_param, SkillAnimationTag.AllAccept);
                    
                    break;
                case RoleAnimationState.SkillClip:
                    {
                        // Looks up the named clip in model.clips by exact name; if none matches,
                        // clip stays null and nothing plays.
                        List<AnimationClip> clips = m_owner.model.clips;
                        AnimationClip clip = null;
                        if (clips != null)
                        {
                            for (int i = 0; i < clips.Count; i++)
                            {
                                if (clips[i] != null && clips[i].name == m_clipName)
                                {
                                    clip = clips[i];
                                    break;
                                }
                            }
                        }
                        StartPlayClip(state, clip, m_speed, m_loop, m_loopTimes, PlayDoneHandler, m_param, m_skillAnmTag);
                    }
                    break;
                case RoleAnimationState.UserClip:
                    {
                        AnimationClip clip = null;
                        // First looks for a public field with that name on the model's class, and
                        // searches model.clips by name only when no such field exists.
                        FieldInfo field = m_owner.model.GetType().GetField(m_clipName);
                        if (field != null)
                        {
                            clip = field.GetValue(m_owner.model) as AnimationClip;
                        }
                        else if (m_owner.model.clips != null)
                        {
                            foreach (AnimationClip item in m_owner.model.clips)
                            {
                                if (item.name.Equals(m_clipName))
                                {
                                    clip = item;
                                    break;
                                }
                            }
                        }
                        StartPlayClip(state, clip, m_speed, m_loop, m_loopTimes, m_callback, m_param, SkillAnimationTag.AllAccept);
                    }
                    break;
                case RoleAnimationState.TransClip:
                    {
                        AnimationClip clip = null;
                        FieldInfo field = m_owner.model.GetType().GetField(m_clipName);
                        if (field != null)
                        {
                            clip = field.GetValue(m_owner.model) as AnimationClip;
                        }
                        else if (m_owner.model.clips != null)
                        {
                            foreach (AnimationClip item in m_owner.model.clips)
                            {
                                if (item.name.Equals(m_clipName))
                                {
                                    clip = item;
                                    break;
                                }
                            }
                        }
                        // Unlike UserClip, a clip that is not found falls back to Stand.
                        if (clip == null) clip = m_owner.model.Stand;
                        StartPlayClip(state, clip, m_speed, m_loop, m_loopTimes, m_callback, m_param, SkillAnimationTag.CancelFromAll);
                    }
                    break;
            }
        }
        // -------------------------------------------------------------------
        private void BlowFly0DoneHandler(string anm, AnimationPlayRet ret, System.Object ob)
        {
            m_anmPlayer.StartPlay(RoleAnimationState.BlowFly, m_owner.model.BlowFly_1, m_owner.GetClipSpeed(RoleAnimationState.BlowFly),
                false, 1, new AnimationCallBack(PlayDoneHandler), m_owner, SkillAnimationTag.AllAccept);
            m_playingClipName = m_owner.model.BlowFly_1.name;

            Vector3 tmp = m_owner.transform.eulerAngles;
            tmp.x = 0;
            tmp.z = 0;
            m_owner.transform.eulerAngles = tmp;
        }

        /// <summary>
        /// Second knockdown stage. After it, KnockDown_2 loops for 0.5 s through StartTimePlay.
        /// </summary>
        private void KnockDown0DoneHandler(string anm, AnimationPlayRet ret, System.Object ob)
        {
            m_anmPlayer.StartPlay(RoleAnimationState.KnockDown, m_owner.model.KnockDown_1, m_owner.GetClipSpeed(RoleAnimationState.KnockDown),
                false, 1, new AnimationCallBack(KnockDown1DoneHandler), m_owner, SkillAnimationTag.AllAccept);
            m_playingClipName = m_owner.model.KnockDown_1.name;
        }

        private void KnockDown1DoneHandler(string anm, AnimationPlayRet ret, System.Object ob)
        {
            m_anmPlayer.StartTimePlay(RoleAnimationState.KnockDown, m_owner.model.KnockDown_2, m_owner.GetClipSpeed(RoleAnimationState.KnockDown),
                0.5f, new AnimationCallBack(KnockDown2DoneHandler), m_owner,SkillAnimationTag.AllAccept);
            m_playingClipName = m_owner.model.KnockDown_2.name;
        }

        private void KnockDown2DoneHandler(string anm, AnimationPlayRet ret, System.Object ob)
        {
            // The last stage starts only for a living owner. Otherwise the player stays finished
            // with CurState None, and Update moves a dead owner to the death state.
            if (!m_owner.IsDead())
            {
                m_anmPlayer.StartPlay(RoleAnimationState.KnockDown, m_owner.model.KnockDown_3, m_owner.GetClipSpeed(RoleAnimationState.KnockDown),
                    false, 1, new AnimationCallBack(PlayDoneHandler), m_owner, SkillAnimationTag.AllAccept);
                m_playingClipName = m_owner.model.KnockDown_3.name;
            }
        }

        // -------------------------------------------------------------------
        private void PlayDoneHandler(string anm, AnimationPlayRet ret, System.Object ob)
        {
            // Forwards ret to the stored caller callback with the stored m_param, not with ob, and
            // clears both first. A finish for a clip other than m_playingClipName is logged and
            // not forwarded.
            if (anm == m_playingClipName)
            {
                // 通知动画播放完成

                if (m_callback != null)
                {
                    AnimationCallBack tmpCallBack = m_callback;
                    System.Object tmpParam = m_param;

                    m_callback = null;
                    m_param = null;
                    tmpCallBack(anm, ret, tmpParam);
                }
            }
            else
            {
                Debug.LogError("Animation " + anm + " play done! ret = " + ret + "  cur has new animaton! " + m_playingClipName);
            }
        }

        // -------------------------------------------------------------------
        public void Stop()
        {
            // Stop leaves the player's pending callback stored, whereas Break reports it as Break.
            m_anmPlayer.Stop();
        }

        // -------------------------------------------------------------------
        public void Break()
        {
            m_anmPlayer.Break();
        }

        // -------------------------------------------------------------------
        public void Play()
        {
            m_anmPlayer.Play();
        }

        public void SetClipDone(string clipName)
        {
            // Lets outside code end the current clip early, by name.
            m_anmPlayer.SetClipDone(clipName);
        }

        // -------------------------------------------------------------------
        protected virtual RoleAnimationState GetNextState()
        {
            // Priority: dead, then stunned by a buff, then moving, otherwise standing. Update
            // ignores a None result.
            if (m_owner.IsDead())
                return RoleAnimationState.Death_Normal;

            if (m_owner.BuffCom.GetIsStunModifier())
                return RoleAnimationState.Stun;

            if (m_owner.IsMoving)
                return RoleAnimationState.Run;
            return RoleAnimationState.Stand;
        }

        // -------------------------------------------------------------------
        public virtual void Update()
        {
            // Nothing advances while the model is missing or hidden.
            if (m_owner.model == null)
            {
                Debug.Log("m_owne.modle is null");
                return;
            }
            if (m_owner.ModelVisible == false)
                return;

            // Under a freeze buff the player is not advanced at all. A running TransClip is
            // broken, which reports Break to its callback.
            if (m_owner.BuffCom.GetIsFreezeModifier())
            {
                if (m_anmPlayer.CurState == RoleAnimationState.TransClip)
                {
                    m_anmPlayer.Break();
                }
                return;
            }

            m_anmPlayer.Update();

            // -----------------------
            // 这四个动画没有处理循环的问题，在播放完成后需要等待其他逻辑来切换状态，因此不能直接在这里切换状态
            if (m_anmPlayer.CurState != RoleAnimationState.BlowFly && 
                m_anmPlayer.CurState != RoleAnimationState.HitBack && 
                m_anmPlayer.CurState != RoleAnimationState.KnockDown && 
                m_anmPlayer.CurState != RoleAnimationState.UserClip)
            {
                // The exclusions above apply only while CurState is one of those four. When a clip
                // finishes, CurState becomes None and the branches below pick the next state.
                if (m_owner.IsDead())
                {
                    // A dead owner is switched to GetNextState's result unless it is already in a
                    // death state.
                    if (m_anmPlayer.CurState != RoleAnimationState.Death_Normal && m_anmPlayer.CurState != RoleAnimationState.Death_KnockDown)
                    {
                        RoleAnimationState tmpState = GetNextState();
                        if (tmpState != RoleAnimationState.None && tmpState != m_anmPlayer.CurState)
                        {
                            ChangeAnimationState(tmpState);
                        }
                    }
                }
                else if (m_owner.BuffCom.GetIsStunModifier())
                {
                    // Stun is entered directly, without calling GetNextState.
                    if (m_anmPlayer.CurState != RoleAnimationState.Stun)
                    {
                        ChangeAnimationState(RoleAnimationState.Stun);
                    }
                }
                else if (m_owner.IsMoving) //为了播放移动贴图
                {
                    // While the owner is moving, a SkillClip blocks the switch unless its tag is
                    // MoveCancelFromSkill or CancelFromAll. Run and Walk are kept as they are, and
                    // BeHit is not interrupted here.
                    if (m_anmPlayer.CurState != RoleAnimationState.SkillClip 
                        || (CurSkillAnmTag == SkillAnimationTag.MoveCancelFromSkill || CurSkillAnmTag == SkillAnimationTag.CancelFromAll))
                    {
                        if (m_anmPlayer.CurState != RoleAnimationState.Run && m_anmPlayer.CurState != RoleAnimationState.Walk)
                        {
                            RoleAnimationState tmpState = GetNextState();
                            if (tmpState != RoleAnimationState.None && tmpState != m_anmPlayer.CurState && m_anmPlayer.CurState != RoleAnimationState.BeHit)
                            {
                                ChangeAnimationState(tmpState);
                            }
                        }
                    }
                }
                else
                {
                    // While the owner stands still, SkillClip, TransClip and Show are left to
                    // finish, and BeHit is not interrupted.
                    if (m_anmPlayer.CurState != RoleAnimationState.SkillClip &&
                        m_anmPlayer.CurState != RoleAnimationState.TransClip &&
                        m_anmPlayer.CurState != RoleAnimationState.Show)
                    {
                        RoleAnimationState tmpState = GetNextState();
                        if (tmpState != RoleAnimationState.None && tmpState != m_anmPlayer.CurState && m_anmPlayer.CurState != RoleAnimationState.BeHit)
                        {
                            ChangeAnimationState(tmpState);
                        }
                    }
                }
            }
        }
    }
}
