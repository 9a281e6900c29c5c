// Stand-in for Easy Save 3's serializer: turns values into JSON and back (primitives, enums, arrays, lists, dictionaries, fields of classes and structs, custom ES3Types).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using UnityEngine;

namespace ES3Internal
{
    internal static class ES3Json
    {
        const BindingFlags DeclaredFields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>A value as JSON; "__type" is added to an object whose type differs from the declared one.</summary>
        internal static JsonNode Write(object value, Type declared)
        {
            if (value == null) return null;
            Type type = value.GetType();
            ES3Type es3Type = ES3TypeTable.For(type);
            if (es3Type != null) return Tagged(es3Type.ToJson(value), type, declared);
            // Scene and asset references are not kept.
            if (value is UnityEngine.Object) return null;
            switch (value)
            {
                case string s: return JsonValue.Create(s);
                case bool b: return JsonValue.Create(b);
                case char c: return JsonValue.Create(c.ToString());
                case Enum e: return JsonValue.Create(Convert.ToInt64(e));
                case float f: return float.IsFinite(f) ? JsonValue.Create(f) : JsonValue.Create(f.ToString(CultureInfo.InvariantCulture));
                case double d: return double.IsFinite(d) ? JsonValue.Create(d) : JsonValue.Create(d.ToString(CultureInfo.InvariantCulture));
                case IDictionary dictionary:
                {
                    Type[] kv = Arguments(type, typeof(IDictionary<,>)) ?? new[] { typeof(object), typeof(object) };
                    if (kv[0] == typeof(string))
                    {
                        var map = new JsonObject();
                        foreach (DictionaryEntry e in dictionary) map[(string)e.Key] = Write(e.Value, kv[1]);
                        return map;
                    }
                    var pairs = new JsonArray();
                    foreach (DictionaryEntry e in dictionary)
                    {
                        pairs.Add(new JsonObject { ["key"] = Write(e.Key, kv[0]), ["value"] = Write(e.Value, kv[1]) });
                    }
                    return pairs;
                }
                case IList list:
                {
                    Type element = type.IsArray ? type.GetElementType() : Arguments(type, typeof(IList<>))?[0] ?? typeof(object);
                    var array = new JsonArray();
                    foreach (object item in list) array.Add(Write(item, element));
                    return array;
                }
            }
            if (type.IsPrimitive || type == typeof(decimal)) return JsonValue.Create(Convert.ToDecimal(value, CultureInfo.InvariantCulture));
            var fields = new JsonObject();
            // Only fields are written, walking up the base types. Easy Save 3 also saves public
            // properties that have both a getter and a setter, and honours its ES3Serializable and
            // ES3NonSerializable attributes, which this stub never checks.
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(DeclaredFields))
                {
                    if (Saved(f)) fields[f.Name] = Write(f.GetValue(value), f.FieldType);
                }
            }
            return Tagged(fields, type, declared);
        }

        internal static object Read(JsonNode node, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (node == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (node is JsonObject tagged && tagged.TryGetPropertyValue("__type", out JsonNode name) && name is JsonValue)
            {
                Type stored = Type.GetType(name.GetValue<string>());
                if (stored != null && type.IsAssignableFrom(stored)) type = stored;
            }
            ES3Type es3Type = ES3TypeTable.For(type);
            if (es3Type != null) return es3Type.FromJson(node);
            // Any UnityEngine.Object type reads back as null, matching the null that Write stores.
            // Easy Save 3 instead restores such references through its reference manager or saves
            // them by value.
            if (typeof(UnityEngine.Object).IsAssignableFrom(type)) return null;
            if (type == typeof(string)) return node.GetValue<string>();
            if (type == typeof(bool)) return node.GetValue<bool>();
            if (type == typeof(char)) return node.GetValue<string>()[0];
            if (type.IsEnum) return Enum.ToObject(type, node.GetValue<long>());
            if (type == typeof(float) || type == typeof(double))
            {
                double d = node.GetValueKind() == JsonValueKind.String
                    ? double.Parse(node.GetValue<string>(), CultureInfo.InvariantCulture)
                    : node.GetValue<double>();
                return Convert.ChangeType(d, type, CultureInfo.InvariantCulture);
            }
            if (type.IsPrimitive || type == typeof(decimal)) return Convert.ChangeType(node.GetValue<decimal>(), type, CultureInfo.InvariantCulture);
            if (type.IsArray)
            {
                var items = (JsonArray)node;
                Array array = Array.CreateInstance(type.GetElementType(), items.Count);
                for (int i = 0; i < items.Count; i++) array.SetValue(Read(items[i], type.GetElementType()), i);
                return array;
            }
            if (typeof(IDictionary).IsAssignableFrom(type))
            {
                Type[] kv = Arguments(type, typeof(IDictionary<,>)) ?? new[] { typeof(object), typeof(object) };
                var dictionary = (IDictionary)Create(type);
                if (node is JsonObject map)
                {
                    foreach (KeyValuePair<string, JsonNode> e in map) dictionary.Add(e.Key, Read(e.Value, kv[1]));
                }
                else
                {
                    foreach (JsonNode pair in (JsonArray)node) dictionary.Add(Read(pair["key"], kv[0]), Read(pair["value"], kv[1]));
                }
                return dictionary;
            }
            if (typeof(IList).IsAssignableFrom(type))
            {
                Type element = Arguments(type, typeof(IList<>))?[0] ?? typeof(object);
                var list = (IList)Create(type);
                foreach (JsonNode item in (JsonArray)node) list.Add(Read(item, element));
                return list;
            }
            object result = Create(type);
            foreach (KeyValuePair<string, JsonNode> property in (JsonObject)node)
            {
                FieldInfo f = FindField(type, property.Key);
                if (f != null && Saved(f)) f.SetValue(result, Read(property.Value, f.FieldType));
            }
            return result;
        }

        internal static FieldInfo FindField(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, DeclaredFields);
                if (f != null) return f;
            }
            return null;
        }

        // Saved as Unity serializes: public or [SerializeField], not static, readonly, [NonSerialized] or a delegate.
        static bool Saved(FieldInfo f) =>
            !f.IsStatic && !f.IsInitOnly && !f.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(f.FieldType) &&
            (f.IsPublic || f.IsDefined(typeof(SerializeField), false));

        static JsonNode Tagged(JsonNode node, Type type, Type declared)
        {
            if (type != declared && node is JsonObject o) o.Insert(0, "__type", type.AssemblyQualifiedName);
            return node;
        }

        static Type[] Arguments(Type type, Type genericInterface) =>
            type.GetInterfaces().Concat(new[] { type })
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == genericInterface)?.GetGenericArguments();

        // A new value runs the type's field initialisers when it has a parameterless constructor.
        static object Create(Type type) =>
            type.IsValueType || type.GetConstructor(DeclaredFields & ~BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(type, true)
                : RuntimeHelpers.GetUninitializedObject(type);
    }
}
