// Stands in for the Unity engine: RuntimeAnimatorController.
namespace UnityEngine
{
    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; }

        public RuntimeAnimatorController() { animationClips = new AnimationClip[0]; }
    }
}
