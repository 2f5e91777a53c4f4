// Stands in for the Unity engine: Gradient (the code only keeps one).
using System;

namespace UnityEngine
{
    [Serializable]
    public class Gradient
    {
    }
}
