/*
 * Runs at most one forced move (displacement) per owning entity and reports its progress to the
 * server. A Start method ends any running move, takes an instance of the matching displacement
 * type from a static pool, starts it and stores it as currentMove. FixedUpdate then advances that
 * move each physics tick, hands it back to the pools once it is done or its target has died, and
 * in between may send a Check_Skill_Move request. ForceDone and Clear end the move from outside,
 * without and with the move's completion callback.
 */
using Fight.Core;
using Core.Manager;
using PBMessage;
using UnityEngine;
using System;

public class DisplacementManager
{
    private Entity m_owner;
    public IDisplacement currentMove = null;

    private Action<object> doneHandler = null;

    private float lastSendTime = 0;

    public void SetOwner(Entity owner)
    {
        m_owner = owner;
    }

    public DisplacementManager(Entity owner)
    {
        m_owner = owner;
    }

    /// <summary>
    /// Ends the running move through its SetDone, so its done handler fires and a line move is
    /// first placed at its end pose, then forgets it. Every Start method calls this first, so a new
    /// move replaces the old one rather than overlapping it.
    /// </summary>
    private void CheckDone()
    {
        if (currentMove != null)
        {
            currentMove.SetDone();
            currentMove = null;
        }
    }

    /// <summary>
    /// Unlike CheckDone, this only flips the flags, so the move's done handler is not called and
    /// nothing is repositioned.
    /// </summary>
    public void ForceDone()
    {
        if (currentMove != null)
        {
            currentMove.started = false;
            currentMove.done = true;
            currentMove = null;
        }
    }

    /// <summary>
    /// Resetting lastSendTime lets the next qualifying tick send a position report straight away.
    /// </summary>
    public void Clear()
    {
        lastSendTime = 0;
        CheckDone();
    }

    public void StartLineMove(Entity target, Entity source, int skillId, Vector3 direction, float xDistance, AnimationCurve xCurve,
        float yDistance, AnimationCurve yCurve, float zDistance, AnimationCurve zCurve, float duration, Action<object> doneHandler, object param, bool targetCheck, IgnoreRigidColliderType ignoreRigidColliderType)
    {
        CheckDone();

        m_owner.RestLastPos();

        LineMoveDisplacement moveType = pool.GetItem() as LineMoveDisplacement;
        moveType.StartMove(target, source, skillId, direction, xDistance, xCurve, yDistance, yCurve, zDistance, zCurve, duration, doneHandler, param, targetCheck, ignoreRigidColliderType);
        // StartMove has already run one step at elapsed time zero. With a non-positive duration
        // the move has already finished and fired its handler, and the next FixedUpdate here
        // recycles it.
        currentMove = moveType;
    }

    public void StartPositionMove(Entity target, Entity source, int skillId, Vector3 endPosition, float duration, AnimationCurve curve, Vector3 endOffPosition,
        float yDistance, AnimationCurve yCurve, Action<object> doneHandler, object param, IgnoreRigidColliderType ignoreRigidColliderType)
    {
        CheckDone();

        PositionMoveDisplacement positionMove = positionMovePool.GetItem() as PositionMoveDisplacement;
        positionMove.StartMove(target, source, skillId, endPosition, duration, curve, endOffPosition, yDistance, yCurve, doneHandler, param, ignoreRigidColliderType);
        currentMove = positionMove;
    }

    public void StartDirectionMove(Entity target, Entity source, int skillId, Vector3 direction, float speed, float duration, Vector3 endOffPosition, Action<object> doneHandler, object param, IgnoreRigidColliderType ignoreRigidColliderType)
    {
        CheckDone();
        DirectionMoveDisplacement directionMove = directionMovePool.GetItem() as DirectionMoveDisplacement;
        directionMove.StartMove(target, source, skillId, direction, speed, duration, endOffPosition, doneHandler, param, ignoreRigidColliderType);
        currentMove = directionMove;
    }

    public void StartFollowMove(Entity target, Entity source, int skillId, Entity followTarget, bool followY, float angleSpeed, float speed,
                                float duration, Vector3 endOffPosition, Action<object> doneHandler, object param, IgnoreRigidColliderType ignoreRigidColliderType)
    {
        CheckDone();
        FollowMoveDisplacement followMove = followMovePool.GetItem() as FollowMoveDisplacement;
        followMove.StartMove(target, source, skillId, followTarget, followY, angleSpeed, speed, duration, endOffPosition, doneHandler, param, ignoreRigidColliderType);
        currentMove = followMove;
    }

    public bool IsInDisplacement
    {
        get
        {
            return currentMove != null;
        }
    }

    /// <summary>
    /// The pools are static, so every DisplacementManager shares them.
    /// </summary>
    private static Pool pool = new Pool(typeof(LineMoveDisplacement), 1);

    private static Pool positionMovePool = new Pool(typeof(PositionMoveDisplacement), 1);

    private static Pool directionMovePool = new Pool(typeof(DirectionMoveDisplacement), 1);

    private static Pool followMovePool = new Pool(typeof(FollowMoveDisplacement), 1);

    public void FixedUpdate(float speedRate)
    {
        if (currentMove != null)
        {
            // A finished move, or one whose target died, is passed to each pool's Recycle and
            // cleared. It is not stepped again on this tick.
            if (currentMove.done || currentMove.m_target.IsDead())
            {
                positionMovePool.Recycle(currentMove);
                directionMovePool.Recycle(currentMove);
                followMovePool.Recycle(currentMove);
                pool.Recycle(currentMove);
                currentMove = null;
                return;
            }

            currentMove.FixedUpdate(speedRate);

            // Reports go out only for targets with a positive GID that are not DEPARTURE_SKILL
            // entities. The move's source must also be the main role, one of its called spirits
            // (matched by guid against the source GID), or a monster that Utility.IsClientMonster
            // accepts.
            if (currentMove.m_target.GID > 0 && currentMove.m_target.ItemType != EntityType.DEPARTURE_SKILL)
            {
                if (currentMove.Source == Core.Manager.ISingleton<EntityManager>.Instance.mainRole  ||
                   (Core.Manager.ISingleton<EntityManager>.Instance.mainRole.GetCalledSprits().Find(x => x.guid == currentMove.Source.GID) != null ||
                     currentMove.Source is Monster && Utility.IsClientMonster(currentMove.Source)
                   ))
                {
                    // At most one report is sent per 0.2 s of real time, and only if the target
                    // moved more than 0.2 units. GetPositionDelta is only called once the time
                    // check passes, so the delta covers the whole span since the previous call.
                    if (Time.realtimeSinceStartup - lastSendTime > 0.2f)
                    {
                        if (currentMove.GetPositionDelta().magnitude > 0.2f && !ISingleton<SceneManager>.Instance.IsTeleporting)
                        {
                            lastSendTime = Time.realtimeSinceStartup;

                            Vector3 pos = currentMove.m_target.GetPosition();

                            Check_Skill_Move_request request = new Check_Skill_Move_request();
                            request.id = currentMove.m_target.GID;
                            // Coordinates are sent as integers scaled by 100 and truncated toward
                            // zero, with world z in the y field; for example, x = 1.237 gives 123.
                            // The facing is the Y Euler angle truncated to whole degrees.
                            request.x = (int)(pos.x * 100);
                            request.y = (int)(pos.z * 100f);
                            float angle = currentMove.m_target.transform.eulerAngles.y;
                            request.face = (int)angle;

                            if (currentMove.m_target != null && currentMove.m_target.SkillCom != null)
                                request.skillId = currentMove.m_target.SkillCom.cur_play_skillid;
                            // Nothing is sent without a current skill id, for example when
                            // SkillCom is missing. By this point lastSendTime has already been
                            // moved forward.
                            if (request.skillId == 0)
                                return;

                            ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.Check_Skill_Move, request);
                        }
                    }
                }
            }

        }
    }
}
