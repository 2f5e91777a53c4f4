// Stands in for the Unity engine: AndroidJavaObject; there is no Java here, calls do nothing and answer default values.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { }

        public void Call(string methodName, params object[] args) { }
        public ReturnType Call<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }
        public void CallStatic(string methodName, params object[] args) { }
        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }
        public FieldType GetStatic<FieldType>(string fieldName) { return typeof(FieldType) == typeof(AndroidJavaObject) ? (FieldType)(object)new AndroidJavaObject(fieldName) : default(FieldType); }
        public void Dispose() { }
    }
}
