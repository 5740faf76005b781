// Stand-in for the UnityScript runtime that the converted scripts in src/ call: GetProperty only.
using System;
using System.Reflection;

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        /// <summary>Reads the public field or property of that name; static when target is a Type.</summary>
        public static object GetProperty(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            BindingFlags flags = BindingFlags.Public | (target is Type ? BindingFlags.Static : BindingFlags.Instance);
            object instance = target is Type ? null : target;
            FieldInfo field = type.GetField(name, flags);
            if (field != null) return field.GetValue(instance);
            PropertyInfo property = type.GetProperty(name, flags);
            if (property != null) return property.GetValue(instance);
            throw new MissingMemberException(type.Name, name);
        }
    }
}
