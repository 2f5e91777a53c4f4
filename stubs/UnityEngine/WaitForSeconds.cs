// Stands in for the Unity engine: WaitForSeconds (scaled game time).
namespace UnityEngine
{
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;

        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }
}
