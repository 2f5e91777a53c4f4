// Stands in for NGUI: UITweener, the base of the tweens; moves a factor from 0 to 1 (or back) over duration after delay.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public float delay;
    public float duration = 1f;

    bool mStarted;
    float mStartTime;
    float mFactor;
    float mDirection = 1f;

    protected abstract void OnUpdate(float factor);

    void Update()
    {
        if (!mStarted)
        {
            mStarted = true;
            mStartTime = Time.time + delay;
        }
        if (Time.time < mStartTime) return;
        mFactor = Mathf.Clamp01(mFactor + (duration > 0f ? Time.deltaTime / duration : 1f) * mDirection);
        OnUpdate(mFactor);
        if (mDirection > 0f ? mFactor >= 1f : mFactor <= 0f) enabled = false;
    }

    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = mDirection < 0f ? 1f : 0f;
        OnUpdate(mFactor);
    }

    public void Play(bool forward)
    {
        mDirection = forward ? 1f : -1f;
        enabled = true;
    }

    public void PlayForward()
    {
        Play(true);
    }
}
