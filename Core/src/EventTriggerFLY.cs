using UnityEngine;
using Core.Manager;
using Fight.Core;

/// <summary>
/// A fly point of the scene. When the main role steps within m_TriggerRadius of it and the point
/// has cooled down, the role flies to the target point; m_State is the fly type the role uses.
/// The role lands inside the target point, which fires only after the role has left it.
/// </summary>
public class EventTriggerFLY : MonoBehaviour
{
    public int m_ID;
    public float m_CoolDown;
    public float m_MaxHeight;
    public float m_Speed;
    public int m_State;
    public int targetid;
    public Transform target;
    public float m_TriggerRadius;
    public int nSoundEffectID;
    //所在平台
    public int pingtaiId;

    private float m_lastFlyTime = float.MinValue;
    private bool m_roleInside = false;

    void Update()
    {
        Entity mainRole = ISingleton<EntityManager>.Instance.mainRole;
        if (target == null || mainRole == null || mainRole.FlyState)
            return;
        if (Time.time - m_lastFlyTime < m_CoolDown)
            return;
        bool inside = Vector3DistExt.DistanceXZ(mainRole.Position, transform.position) <= m_TriggerRadius;
        bool entered = inside && !m_roleInside;
        m_roleInside = inside;
        if (!entered)
            return;
        m_lastFlyTime = Time.time;
        EventTriggerFLY targetTrigger = target.GetComponent<EventTriggerFLY>();
        if (targetTrigger != null)
            targetTrigger.m_roleInside = true;
        Vector3 dst = target.position;
        mainRole.BeginFly(new GameEvent(GameEventID.CREATURE_FLY, new float[] { dst.x, dst.y, dst.z, m_Speed, m_MaxHeight }, new long[] { m_State, m_ID }));
        if (nSoundEffectID != 0)
            SoundManager.instance.PlaySoundEffect(nSoundEffectID);
    }
}
