using System;
using UnityEngine;

/// <summary>
/// The on-screen stick. Dragging reports the stick offset scaled to at most length 1; letting go
/// reports a zero vector to On_JoystickMoveEnd.
/// </summary>
public class JoyStick : MonoBehaviour
{
    public static event Action<Vector2> On_JoystickMove;
    public static event Action<Vector2> On_JoystickMoveEnd;

    //摇杆可拖动的半径，像素
    public float radius = 100f;
    private Vector2 m_offset = Vector2.zero;

    void OnPress(bool pressed)
    {
        if (pressed)
            return;
        m_offset = Vector2.zero;
        if (On_JoystickMoveEnd != null)
            On_JoystickMoveEnd(Vector2.zero);
    }

    void OnDrag(Vector2 delta)
    {
        m_offset += delta;
        if (m_offset.magnitude > radius)
            m_offset = m_offset.normalized * radius;
        if (On_JoystickMove != null)
            On_JoystickMove(m_offset / radius);
    }
}
