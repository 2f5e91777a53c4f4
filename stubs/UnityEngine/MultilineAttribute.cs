// Stands in for the Unity engine: the MultilineAttribute attribute.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class MultilineAttribute : Attribute
    {
        public MultilineAttribute() { }
        public MultilineAttribute(int lines) { }
    }
}
