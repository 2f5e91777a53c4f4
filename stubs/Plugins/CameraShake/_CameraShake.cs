// Stands in for the camera shake plug-in: _CameraShake, the component that moves its camera while a shake runs.
using System;
using System.Collections.Generic;
using UnityEngine;

public class _CameraShake : MonoBehaviour
{
    internal static readonly List<_CameraShake> instances = new List<_CameraShake>();

    bool running;
    int shakesLeft;
    Vector3 shakeAmount;
    Vector3 rotationAmount;
    float distance;
    float stepTime;
    float decay;
    bool scaled;
    Action callback;
    float amplitude;
    float timer;
    Vector3 posOffset;
    Quaternion rotOffset = Quaternion.identity;

    void OnEnable()
    {
        instances.Add(this);
    }

    void OnDisable()
    {
        Cancel();
        instances.Remove(this);
    }

    // Each shake swings the other way for distance / speed seconds, its size cut by decay;
    // after the last one the camera is put back and the callback runs.
    internal void Begin(int numberOfShakes, Vector3 shakeAmount, Vector3 rotationAmount, float distance, float speed, float decay, bool multiplyByTimeScale, Action callback)
    {
        Cancel();
        this.shakeAmount = shakeAmount;
        this.rotationAmount = rotationAmount;
        this.distance = distance;
        this.stepTime = speed > 0 ? distance / speed : 0;
        this.decay = Mathf.Clamp01(decay);
        this.scaled = multiplyByTimeScale;
        this.callback = callback;
        shakesLeft = numberOfShakes;
        amplitude = 1f;
        timer = 0;
        running = true;
        Step();
    }

    internal void Cancel()
    {
        running = false;
        shakesLeft = 0;
        callback = null;
        Apply(Vector3.zero, Quaternion.identity);
    }

    void Apply(Vector3 pos, Quaternion rot)
    {
        transform.localPosition += pos - posOffset;
        transform.localRotation = transform.localRotation * Quaternion.Inverse(rotOffset) * rot;
        posOffset = pos;
        rotOffset = rot;
    }

    void Step()
    {
        if (shakesLeft <= 0)
        {
            Action done = callback;
            Cancel();
            if (done != null)
            {
                done();
            }
            return;
        }
        shakesLeft--;
        Apply(shakeAmount * (amplitude * distance), Quaternion.Euler(rotationAmount * amplitude));
        amplitude *= decay - 1f;
    }

    void Update()
    {
        if (!running)
        {
            return;
        }
        timer += scaled ? Time.deltaTime : Time.unscaledDeltaTime;
        if (timer >= stepTime)
        {
            timer = 0;
            Step();
        }
    }
}
