/*
 * Skill event that plays a named animation clip on the event's entity and reports completion back
 * to the owning Skill. StartEvent requests the clip with PlayDoneHandler as the callback. That
 * handler, Stop and Reset end the event and can mark the whole skill done, depending on the
 * entity's current skill animation tag.
 */
using Fight.Core;
using UnityEngine;

[EventTypeDeclare(SkillEventTypeDefine.AnimationEvent)]
public class AnimationEvent : TimeEvent  
{

    public AnimationEvent():base()
    {
        
    }
    
    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
        // An entity in either death state gets no clip, and the event completes at once through
        // the base SetDone. That skips the override, so no clip is released on the entity.
        if (item.GetState() != RoleAnimationState.Death_KnockDown
         && item.GetState() != RoleAnimationState.Death_Normal)
        {
            var name = GetProperty("AnimationClip") as string;
            var loop = (bool)GetProperty("IsLoop");
            var loopTime = (int)GetProperty("LoopTimes");
            var speed = (float)GetProperty("Speed");
            item.ChangeAnimationState(RoleAnimationState.SkillClip, name, speed, loop, loopTime, PlayDoneHandler, null, true,(SkillAnimationTag)(int)GetProperty("SkillConnection"));
            // Keeps the skill open while the clip plays; AnimationDone or PlayDoneHandler can set
            // this back to true.
            m_skill.isDone = false;
        }
        else
        {
            base.SetDone();
        }
    }

    public override void Stop()
    {
        base.Stop();
        SetDone();
        AnimationDone();
    }

    public override void Reset()
    {
        base.Reset();      
        AnimationDone();
        SetDone();
    }

    /// <summary>
    /// Callbacks for other clip names are ignored. AnimationTriggered ends the whole skill early
    /// through PreDone. Any other result only completes this event, marking the skill done when the
    /// current tag allows it, and is skipped if the event has already finished.
    /// </summary>
    public void PlayDoneHandler(string anm,AnimationPlayRet r, object ob)
    {
        var name = GetProperty("AnimationClip") as string;
        if (name == anm)
        {
            if (r == AnimationPlayRet.AnimationTriggered)
            {
                m_skill.PreDone();
                m_skill.isDone = true;
                base.SetDone();               
            }            
            else if (!GetHasDone())
            {
                AnimationDone();
                base.SetDone();
            }
        }
    }

    /// <summary>
    /// Once started, every call tells the entity the clip is done, but base completion runs only
    /// the first time.
    /// </summary>
    public override void SetDone()
    {
        if (hasStarted)
        {
            var name = GetProperty("AnimationClip") as string;
            item.SetAnimationDone(name);
            if (!hasDone)
            {
                base.SetDone();
            }            
        }
        else {
            base.SetDone();
        }
    }

    private void AnimationDone() {
        // Any other tag leaves isDone as it was, so the skill stays open.
        if ( item.AnimationCom.CurSkillAnmTag == SkillAnimationTag.SkillDone
        || item.AnimationCom.CurSkillAnmTag == SkillAnimationTag.MoveCancelFromSkill
        || item.AnimationCom.CurSkillAnmTag == SkillAnimationTag.CancelFromSkill
        || item.AnimationCom.CurSkillAnmTag == SkillAnimationTag.CancelFromAll)
        {
            m_skill.isDone = true;
        }
    }

    public override string GetTitle()
    {
        var name = GetProperty("AnimationClip") as string;
        if (!string.IsNullOrEmpty(name))
        {
            return name;
        }
        return base.GetTitle();
    }
    #region
    protected override void InitParams()
    {
        base.InitParams();
    }

    protected override void InitProperties()
    {
        base.InitProperties();
        // Exclusion lets Skill.EventStartCheck stop an earlier running animation event when this
        // one starts.
        isExclusion = true;
        DefineProperty("AnimationClip", typeof(string), string.Empty);
        DefineProperty("Speed", typeof(float), 1f);
        DefineProperty("IsLoop", typeof(bool), false);
        DefineProperty("LoopTimes", typeof(int), 1);
        DefineProperty("SkillConnection", typeof(SkillAnimationTag), SkillAnimationTag.AllAccept);
    }
    #endregion
}
