using UnityEngine;

/// <summary>
/// Moves the object with a constant acceleration from where Go finds it: after the delay it
/// travels velocity * t + acceleration * t * t / 2 until the total time has passed.
/// </summary>
public class UniformAcceleratedMotion : MonoBehaviour
{
    private Vector3 m_velocity;
    private Vector3 m_acceleration;
    private float m_totalTime;
    private float m_delayTime;
    private float m_elapsed;
    private Vector3 m_startPos;
    private bool m_moving = false;

    public void Init(Vector3 velocity, Vector3 acceleration, float totalTime, float delayTime)
    {
        m_velocity = velocity;
        m_acceleration = acceleration;
        m_totalTime = totalTime;
        m_delayTime = delayTime;
    }

    public void Go()
    {
        m_startPos = transform.position;
        m_elapsed = 0f;
        m_moving = true;
    }

    void Update()
    {
        if (!m_moving)
            return;
        m_elapsed += Time.deltaTime;
        if (m_elapsed >= m_totalTime)
            m_moving = false;
        float t = Mathf.Min(m_elapsed, m_totalTime) - m_delayTime;
        if (t <= 0f)
            return;
        transform.position = m_startPos + m_velocity * t + m_acceleration * (0.5f * t * t);
    }
}
