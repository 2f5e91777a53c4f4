// Stands in for the Unity engine: the ContextMenu attribute.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ContextMenu : Attribute
    {
        public ContextMenu(string name) { }
    }
}
