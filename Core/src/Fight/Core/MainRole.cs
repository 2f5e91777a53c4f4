/*
 * Defines two Role subclasses. MainRole listens for scene switches and stops moving when one
 * fires. Its StopMove also clears the player model's auto-move flag and turns off the input moving
 * circle. It records attackers and attack targets as its Target and in its hatred list. ServerRole
 * starts skills through DoStartSkill and returns -1 on failure.
 */
using Fight.Core;
using System;

namespace Fight.Core
{
    public class MainRole : Role
    {
        public MainRole()
        {
        }

        public override void Init(EntityData vo)
        {
            base.Init(vo);
            // The listener is keyed by -1; Dispose removes it with the same key, so the two calls
            // must stay paired or a disposed role keeps receiving scene events.
            EventManager.Instance.AddListener<Event_SwitchScene>(OnChangeScene, -1L);
        }

        public override void Dispose()
        {
            base.Dispose();
            EventManager.Instance.RemoveListener<Event_SwitchScene>(OnChangeScene, -1L);
        }

        private void OnChangeScene(EventArgs e)
        {
            StopMove();
        }

        public override void StopMove()
        {
            base.StopMove();
            // The flag is only written when it is set, so a stop with no auto-move in progress
            // leaves the model untouched.
            if (Models.playerModel.IsAutoMoveing)
            {
                Models.playerModel.IsAutoMoveing = false;
            }
            // ProcessInput may not exist yet, for example during loading, so the circle is only
            // turned off when an instance is present.
            if (ProcessInput.Instance() != null)
            {
                ProcessInput.Instance().DeactiveMovingCircle();
            }
        }

        public override void BeAttacked(Entity fromTarget)
        {
            base.BeAttacked(fromTarget);
            // Self-hits are ignored. A real attacker becomes Target only when none is set, so an
            // existing target is not overwritten.
            if (fromTarget != this)
            {
                if (Target == null)
                {
                    Target = fromTarget;
                }
                hatredList.AddHartedTarget(fromTarget, 1);
            }
        }

        public override void Attack(Entity target)
        {
            base.Attack(target);
            if (target != this)
            {
                Target = target;
            }
            // Unlike BeAttacked, the hatred entry is added without the self check.
            hatredList.AddHartedTarget(target, 1);
        }

        protected override AnimationComponent AllocAnimationCom()
        {
            return new PlayerAnimationComponent(this);
        }
    }
}

public class ServerRole : Role
{
    public ServerRole()
    {
    }
    /// <summary>
    /// Returns -1 when there is no model or DoStartSkill refuses. Otherwise it returns the
    /// requested skillId; the true argument is the only difference from the other optional flags a
    /// caller passes.
    /// </summary>
    public override int PlaySkill(int skillId, Fight.Core.Entity target = null, Action<Fight.Core.Entity, SkillData> callback = null, bool useHitState = false, bool hitState = true, int seed=0)
    {
        if (model == null)
        {
            return -1;
        }
        if (!DoStartSkill(skillId, target, callback, useHitState, hitState, true, seed))
        {
            return -1;
        }
        return skillId;
    }
}
