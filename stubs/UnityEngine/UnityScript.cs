// Stand-in for Unity's UnityScript and Boo runtime: the dynamic Array and the RuntimeServices that compiled UnityScript calls.
using System;
using System.Collections.Generic;

namespace UnityScript.Lang
{
    public class Array
    {
        readonly List<object> items = new List<object>();
        public Array() { }
        public Array(params object[] values) { items.AddRange(values); }
        public int length { get { return items.Count; } }
        // Writing past the end grows the array, as UnityScript's does.
        public object this[int index]
        {
            get { return items[index]; }
            set { while (items.Count <= index) items.Add(null); items[index] = value; }
        }
        public void Add(object value) { items.Add(value); }
        public void Push(object value) { items.Add(value); }
    }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string a, object b) { return a + b; }
        public static string op_Addition(object a, string b) { return a + b; }
        public static string op_Addition(string a, string b) { return a + b; }
        public static int UnboxInt32(object o) { return Convert.ToInt32(o); }
        public static float UnboxSingle(object o) { return Convert.ToSingle(o); }
        public static object Coerce(object o, Type type) { return o == null ? null : Convert.ChangeType(o, type); }
    }
}
