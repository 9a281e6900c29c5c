// Stand-in for Unity's UnityEngine.JsonUtility: reads JSON into the public and [SerializeField]
// fields of a serializable type, as Unity's serializer does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public static class JsonUtility
    {
        public static T FromJson<T>(string json)
        {
            using (JsonDocument doc = JsonDocument.Parse(json))
            {
                // Any JSON value is read at top level here, including arrays and primitives;
                // Unity's FromJson accepts only an object and throws otherwise.
                return (T)Read(doc.RootElement, typeof(T));
            }
        }

        static object Read(JsonElement e, Type type)
        {
            if (e.ValueKind == JsonValueKind.Null) return null;
            if (type == typeof(string)) return e.GetString();
            if (type == typeof(bool)) return e.GetBoolean();
            if (type.IsEnum) return Enum.ToObject(type, e.GetInt32());
            if (type.IsPrimitive) return Convert.ChangeType(e.GetDouble(), type);
            if (type.IsArray)
            {
                Type element = type.GetElementType();
                object[] items = e.EnumerateArray().Select(x => Read(x, element)).ToArray();
                Array array = Array.CreateInstance(element, items.Length);
                Array.Copy(items, array, items.Length);
                return array;
            }
            if (typeof(IList).IsAssignableFrom(type) && type.IsGenericType)
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (JsonElement x in e.EnumerateArray())
                {
                    list.Add(Read(x, type.GetGenericArguments()[0]));
                }
                return list;
            }
            object result = Activator.CreateInstance(type, true);
            foreach (JsonProperty p in e.EnumerateObject())
            {
                FieldInfo f = type.GetField(p.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null && (f.IsPublic || f.IsDefined(typeof(SerializeField)))) f.SetValue(result, Read(p.Value, f.FieldType));
            }
            return result;
        }
    }
}
