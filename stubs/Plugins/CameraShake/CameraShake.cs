// Stands in for the camera shake plug-in: CameraShake, which starts and stops shakes on the cameras that carry a _CameraShake.
using System;
using UnityEngine;

namespace ThinksquirrelSoftware.Utilities
{
    public static class CameraShake
    {
        // The callback runs once, when the first camera's shake ends (at once when no camera can shake).
        public static void Shake(int numberOfShakes, Vector3 shakeAmount, Vector3 rotationAmount, float distance, float speed, float decay, float guiShakeModifier, bool multiplyByTimeScale, Action callback)
        {
            if (_CameraShake.instances.Count == 0)
            {
                if (callback != null)
                {
                    callback();
                }
                return;
            }
            for (int i = _CameraShake.instances.Count - 1; i >= 0; i--)
            {
                _CameraShake.instances[i].Begin(numberOfShakes, shakeAmount, rotationAmount, distance, speed, decay, multiplyByTimeScale, i == 0 ? callback : null);
            }
        }

        public static void CancelShake()
        {
            for (int i = _CameraShake.instances.Count - 1; i >= 0; i--)
            {
                _CameraShake.instances[i].Cancel();
            }
        }
    }
}
