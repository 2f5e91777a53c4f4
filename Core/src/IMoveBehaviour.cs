/*
 * Base for path-following movement of an entity. It makes sure the owner's game object has a
 * Seeker and gives subclasses path smoothing, a straight-line walkability test and a one-step move
 * helper. SetTarget, Update and MakePath are empty hooks, and CheckPathPoint only calls MakePath.
 */
using System.Collections.Generic;
using Fight.Core;
using UnityEngine;

/**
*	运动组件接口
*   当IMoveBehaviour下有继承类时，所有继承类中使用的Seeker都在IMoveBehaviour下创建
*/
public class IMoveBehaviour
{
    protected const float MAX_SEE_AHEAD = 0.2f;
    protected const float AVOIDANCE_DELTA = 0.5f;
    protected const float MAX_FORCE = 1f;

    protected Pathfinding.Path m_path;
    protected Fight.Core.Entity m_owner;
    protected MoveResult m_ret;

    protected LinkedList<Vector3> m_listPath = new LinkedList<Vector3>();
    //平滑过滤后的路点列表
    protected List<Vector3> m_tmpOptimizedPath = new List<Vector3>();
	private Vector3 m_lastDir = Vector3.zero;
    private Vector3 m_lastPosition = Vector3.zero;

    protected Seeker seeker;

    public IMoveBehaviour(Fight.Core.Entity owner)
    {
        m_owner = owner;
        m_ret = MoveResult.NONE;
        if (null == m_owner || null == m_owner.gameObject)
        {
            UnityEngine.Debug.LogError(m_owner.gameObject.name);
        }
        // Reuses the Seeker already on the game object and adds one only when none exists.
        seeker = m_owner.gameObject.GetComponent<Seeker>();

        if (null == seeker)
        {
            seeker = m_owner.gameObject.AddComponent<Seeker>();
        }
    }

    public virtual void SetTarget(params object[] obj)
    {

    }
    public virtual List<Vector3> GetPath()
    {
        return m_path != null ? m_path.vectorPath : null;
    }

    public virtual List<Vector3> GetOptimizedPath()
    {
        return m_tmpOptimizedPath;
    }

    /// <summary>
    /// Tests points every 0.1 units from start. end itself is not tested, and a zero-length segment
    /// counts as walkable.
    /// </summary>
    protected bool CheckWayWalkable(Vector3 start, Vector3 end)
    {
        Vector3 normalized = (end - start);
        float pathLength = normalized.magnitude;
        for (float step = 0; step < pathLength; step += 0.1f)
        {
            Vector3 testPoint = Vector3.Lerp(start, end, step / pathLength);
            if (!SceneRoot.Instance.CanEnter(testPoint))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Drops a middle point whenever the point before it can reach the point after it in a straight
    /// line, then retries from the same point. For example, [A, B, C, D] with A to C clear becomes
    /// [A, C, D], and A to D is tested next. The result is copied into m_listPath without its first
    /// point when more than one point remains.
    /// </summary>
    protected virtual void PathOptimization()
    {
        int leftIndex = 0;
        while (leftIndex < m_tmpOptimizedPath.Count - 2)
        {
            if (CheckWayWalkable(m_tmpOptimizedPath[leftIndex], m_tmpOptimizedPath[leftIndex + 2]))
            {
                m_tmpOptimizedPath.RemoveAt(leftIndex + 1);
            }
            else
            {
                ++leftIndex;
            }
        }

        m_listPath.Clear();
        foreach (var item in m_tmpOptimizedPath)
        {
            m_listPath.AddLast(item);
        }
        if (m_listPath.Count > 1)
        {
            m_listPath.RemoveFirst();
        }
    }

    public virtual void Update()
    {

    }

    public MoveResult MoveState()
    {
        return m_ret;
    }

    protected void SimpleMove(Vector3 dir)
    {
        //不允许执行任何的移动,包括转向.
         if (dir == Vector3.zero)
        { 
            return;
        }

        // Only the horizontal part of dir is used, and the owner turns to face the new point
        // before moving.
        m_lastPosition = m_owner.Position;
        Vector3 target = m_owner.Position;
        target.x += dir.x;
        target.z += dir.z;
        m_owner.LookAt(target);

        // If SetPosition refuses the point, CollisionTest runs instead.
        if (!m_owner.SetPosition(target, ChangePositionType.PathFinding, true, IgnoreRigidColliderType.UnrealRigidColliderSenior))
        {
            m_owner.CollisionTest();
        }

    }

    public virtual void OnFinish()
    {
        // Only a main role that is not flying sends the c263 notification when a move finishes.
        if (m_owner.ItemType == EntityType.MAIN_ROLE && !m_owner.IsFlying)
        {
            Core.Manager.ISingleton<Core.Manager.CommandManager>.Instance.Notify("c263");
        }
    }

    public void CheckPathPoint()
    {
        MakePath();
    }

    protected virtual void MakePath()
    {

    }
}
