// Stand-in for UnityEngine.AndroidJavaClass/AndroidJavaObject: there is no Java side here; calls are recorded and do nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public static readonly List<string> Calls = new List<string>();
        protected readonly string className;
        public AndroidJavaObject(string className) { this.className = className; }
        public void Call(string methodName, params object[] args) => Calls.Add(className + "." + methodName);
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
        public void CallStatic(string methodName, params object[] args) => Calls.Add(className + "." + methodName);
        public T GetStatic<T>(string fieldName) where T : AndroidJavaObject
        {
            Calls.Add(className + "." + fieldName);
            // Unity reads the Java static field; this stub instead builds a new T whose class name
            // is "class.field".
            return (T)Activator.CreateInstance(typeof(T), className + "." + fieldName);
        }
    }
}
