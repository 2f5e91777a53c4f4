/*
 * Turns a joystick direction into a short move: it hides the input moving circle, then walks
 * toward a point 0.2 seconds of travel ahead if the entity accepts move commands.
 */
using Fight.Core;
using UnityEngine;

/// <summary>
/// 玩家角色移动状态
/// </summary>
public class PlayerMoveState : IFSMState
{
	public PlayerMoveState(Entity owner)
		: base(AI_STATE.PLAYER_MOVE, owner)
	{
	}

    public void SetTarget(object param)
    {
        Vector2 targetDir = (Vector2)param;
        if (ProcessInput.Instance() != null)
        {
            ProcessInput.Instance().DeactiveMovingCircle();
        }

        if (ur.AcceptMoveOpt)
        {
            Vector3 dir = new Vector3(targetDir.x, 0, targetDir.y).normalized;
            // For example, direction (3,4) normalizes to (0.6,0,0.8). At speed 5 the destination
            // is 1 unit away, at that offset from the current position.
            Vector3 des = ur.Position + dir * ur.GetSpeed() * 0.2f;

            ur.MoveTo(des, null);
        }
    }
}
