// Stands in for the Unity engine: Animator; animates nothing (the code only turns it on and off).
namespace UnityEngine
{
    public class Animator : Behaviour
    {
    }
}
