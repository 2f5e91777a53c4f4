/*
 * Pushes an entity along a horizontal straight line at constant speed for a fixed time. StartMove
 * records the start point and settings, then runs a first update. Each FixedUpdate advances an
 * elapsed-time clock scaled by the speed rate and places the target along the line, with
 * GridRayCast limiting the step. Once the time runs out it calls SetDone, which fires the done
 * callback with its parameter.
 */
using UnityEngine;
using System;
using Fight.Core;

/// <summary>
/// 方向移动位移
/// </summary>
public class DirectionMoveDisplacement : IDisplacement
{
    /// <summary>
    /// 目标
    /// </summary>
    private Entity target;

    /// <summary>
    /// 方向
    /// </summary>
    private Vector3 direction;

    /// <summary>
    /// 最终位置
    /// </summary>
    private Vector3 endPosition;

    /// <summary>
    /// 起始位置
    /// </summary>
    private Vector3 startPosition;
    private float offPositionY;

    /// <summary>
    /// 移动持续时间
    /// </summary>
    private float duration;

    /// <summary>
    /// 移动距离
    /// </summary>
    private float distance;

    /// <summary>
    /// 曲线
    /// </summary>
    private AnimationCurve curve;

    /// <summary>
    /// 开始移动时间
    /// </summary>
    private float startTime;

    /// <summary>
    /// 移动完成delegate
    /// </summary>
    private Action<object> doneHandler;

    /// <summary>
    /// 移动完成回调参数
    /// </summary>
    private object param;

    /// <summary>
    /// 移动速度 
    /// </summary>
    private float speed;

    /// <summary>
    /// 垂直方向距离
    /// </summary>
    private float yDistance;

    /// <summary>
    /// 垂直方向位移曲线
    /// </summary>
    private AnimationCurve yCurve;

    /// <summary>
    /// 开始移动
    /// </summary>
    public void StartMove(Entity target, Entity source, int skillId,Vector3 direction, float speed, float duration, Vector3 endOffPosition, Action<object> doneHandler, object param, IgnoreRigidColliderType ignoreRigidColliderType)
    {
        this.SkillId = skillId;
        this.ignoreRigidColliderType = ignoreRigidColliderType;
        this.doneHandler = doneHandler;
        this.param = param;
        this.target = target;//目标
        this.Source = source;
        this.duration = duration;//持续时间
        this.speed = speed;
        this.direction = direction;
        // Height is dropped before normalizing, so (3, 4, 0) becomes (1, 0, 0). A purely vertical
        // or zero direction leaves no horizontal motion.
        this.direction.y = 0;
        this.direction = this.direction.normalized;
        this.startPosition = target.Position;
        // Starting one fixed step below zero means a first advance of one fixedDeltaTime at rate 1
        // puts the target exactly at the start position.
        this.startTime = -Time.fixedDeltaTime;
        this.m_target = target;
		started = true;
		done = false;
        this.FixedUpdate();
    }

    /// <summary>
	/// 固定更新
	/// </summary>
	public override void FixedUpdate(float speedRate)
    {
        if (started && !done)
        {
            startTime += Time.fixedDeltaTime * speedRate;
            // A duration of 0 or less ends the move on the first update.
            if (duration>0 && startTime <= duration)
			{
                // The position is recomputed from the start point each step rather than
                // accumulated: speed 5 at elapsed time 0.4 gives 2 units from the start.
                // GridRayCast then limits the move from the target's current position.
                float length = startTime * speed;
                Vector3 positon = startPosition + direction * length;
                positon = GridRayCast(m_target, m_target.Position, positon);
                target.SetPosition(positon, ChangePositionType.Displacement, false, ignoreRigidColliderType);
			}
			else
			{
				SetDone();
			}
        }
    }

    /// <summary>
    /// 设置完成
    /// </summary>
    public override void SetDone()
    {
        base.SetDone();
        // The callback runs after the base class has finished marking the move done.
        if (doneHandler != null) doneHandler(param);
    }
}
