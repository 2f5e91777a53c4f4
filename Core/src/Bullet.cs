/*
 * Places a projectile entity without ground snapping or walkability checks. SetPosition offsets
 * the requested point by the horizontal part of the data's root offset, and CanEnter accepts every
 * point. Each fixed tick runs skills, buffs, displacement and direction changes in that order.
 */
using Fight.Core;
using UnityEngine;

public class Bullet : Entity
{
    public override bool SetPosition(Vector3 value, ChangePositionType type = ChangePositionType.MOVE, bool keepOnGround = false, IgnoreRigidColliderType ignoreType = IgnoreRigidColliderType.NONE)
    {
        // Only x and z of rootOffset count. With rootOffset (1,3,0), identity rotation and Scale
        // 2, the transform lands at value minus (2,0,0).
        Vector3 rootOffset = m_data != null ? m_data.rootOffset : Vector3.zero;
        rootOffset.y = 0;//消除rootOffset.y

        Vector3 offsetPostion = this.transform.rotation * rootOffset * this.Scale;
        Vector3 computePos = value - offsetPostion;

        this.transform.position = computePos;
        return true;
    }

    public Bullet()
    {
    }

    public override bool CanEnter(Vector3 v)
    {
        return true;
    }

    public override bool KeepOnGround
    {
        get
        {
            return false;
        }
    }

    public override void Dispose()
    {
        if (this == null)
        {
            return;
        }

        base.Dispose();
    }

    public override void ItemFixedUpdate()
    {
        if (m_skillCom != null)
        {
            m_skillCom.Update();
        }

        m_buffCom.FixedUpdate();

        if (m_displacementManager != null)
            m_displacementManager.FixedUpdate(1 + buffProperties.moveEffectAddRate);

        directionChange.FixedUpdate();
    }
}
