// Stands in for the camera path plug-in: CameraPathAnimator, which moves animationObject along the path (the child points of its object) and then raises AnimationFinishedEvent.
using UnityEngine;

public class CameraPathAnimator : MonoBehaviour
{
    public delegate void AnimationFinishedEventHandler();

    public event AnimationFinishedEventHandler AnimationFinishedEvent;

    public Transform animationObject;
    // World units a second along the path.
    public float animationSpeed = 5f;

    float travelled;

    void Update()
    {
        if (animationObject == null)
        {
            return;
        }
        travelled += animationSpeed * Time.deltaTime;
        float left = travelled;
        for (int i = 1; i < transform.childCount; i++)
        {
            Transform a = transform.GetChild(i - 1), b = transform.GetChild(i);
            float length = Vector3.Distance(a.position, b.position);
            if (left < length)
            {
                animationObject.position = Vector3.Lerp(a.position, b.position, left / length);
                animationObject.rotation = Quaternion.Slerp(a.rotation, b.rotation, left / length);
                return;
            }
            left -= length;
        }
        if (transform.childCount > 0)
        {
            Transform last = transform.GetChild(transform.childCount - 1);
            animationObject.position = last.position;
            animationObject.rotation = last.rotation;
        }
        enabled = false;
        if (AnimationFinishedEvent != null)
        {
            AnimationFinishedEvent();
        }
    }
}
