/*
 * Holds the camera height, angle and distance values for a buff, and pushes them to the scene
 * camera when the effect is applied; undoing it turns the camera move off with zeroed values.
 */
using System;

namespace Assets.Scripts.Effect
{
    class ChangeCameraProEffect : BaseBuffEffect
    {
        public Int32 Buffid;
        public Int32 Pro;
        public float High;
        public float Angle;
        public float Distance;

        /// <summary>
        /// The last three arguments are divided by 100 before storing, so an input of 250 becomes
        /// 2.5, while a and b are stored as given.
        /// </summary>
        public ChangeCameraProEffect(int a ,int b ,float c ,float d ,float e)
        {
            this.Buffid = a;
            this.Pro = b;
            this.High = (float)c / 100;
            this.Angle = (float)d / 100;
            this.Distance = (float)e / 100;
        }

        public void DoEffect()
        {
            SceneCamera.GetInstance().SetStartCameraMove(true,High, Angle,Distance);
        }

        public void UnDoEffect()
        {
            SceneCamera.GetInstance().SetStartCameraMove(false, 0, 0, 0);
        }
    }
}
