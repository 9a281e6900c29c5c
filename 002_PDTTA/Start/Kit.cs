// The start's scene-building kit: what a scene file holds, written as code. It makes objects and
// assets, sets their serialized fields (private ones too, as the scene file does) and wires their
// UnityEvents as persistent listeners, as the editor does. Art and prefabs are blank placeholders.
using System;
using System.Reflection;
using TMPro;
using UnityEditor.Events;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace GameStart
{
    static class Kit
    {
        /// <summary>Holds the scene's prefabs: inactive, so they never wake; clones are made active.</summary>
        static Transform _prefabs;

        public static GameObject Go(string name, Transform parent = null, bool active = true)
        {
            var go = new GameObject(name);
            if (parent != null) go.transform.SetParent(parent, false);
            go.SetActive(active);
            return go;
        }

        public static T Add<T>(GameObject go, params (string field, object value)[] fields) where T : Component
        {
            T component = go.GetComponent<T>() ?? go.AddComponent<T>();
            foreach (var (field, value) in fields)
            {
                Set(component, field, value);
            }
            return component;
        }

        public static T Add<T>(string name, Transform parent, params (string field, object value)[] fields) where T : Component =>
            Add<T>(Go(name, parent), fields);

        public static T Asset<T>(string name, params (string field, object value)[] fields) where T : ScriptableObject
        {
            var asset = ScriptableObject.CreateInstance<T>();
            asset.name = name;
            foreach (var (field, value) in fields)
            {
                Set(asset, field, value);
            }
            return asset;
        }

        /// <summary>A prefab: an object under the scene's inactive prefab holder.</summary>
        public static GameObject Prefab(string name)
        {
            if (_prefabs == null) _prefabs = Go("Prefabs", null, false).transform;
            var go = new GameObject(name);
            go.transform.SetParent(_prefabs, false);
            return go;
        }

        /// <summary>Sets a field or property by its name, looking through the base types; the value
        /// is converted where the field wants a list or array of another element type.</summary>
        public static void Set(object target, string name, object value)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, flags);
                if (f != null)
                {
                    f.SetValue(target, value);
                    return;
                }
                PropertyInfo p = t.GetProperty(name, flags);
                if (p != null && p.CanWrite)
                {
                    p.SetValue(target, value);
                    return;
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static T Get<T>(object target, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, flags);
                if (f != null) return (T)f.GetValue(target);
                PropertyInfo p = t.GetProperty(name, flags);
                if (p != null) return (T)p.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static TextMeshProUGUI Text(string name, Transform parent, string text = "")
        {
            var tmp = Add<TextMeshProUGUI>(name, parent);
            tmp.text = text;
            return tmp;
        }

        public static Button Button(string name, Transform parent, UnityAction onClick = null)
        {
            var button = Add<Button>(name, parent);
            Add<Image>(button.gameObject);
            if (onClick != null) Wire(button.onClick, onClick);
            return button;
        }

        /// <summary>A persistent listener, as wired in the scene.</summary>
        public static void Wire(UnityEvent unityEvent, UnityAction call) =>
            UnityEventTools.AddPersistentListener(unityEvent, call);

        public static void Wire<T0>(UnityEvent<T0> unityEvent, UnityAction<T0> call) =>
            UnityEventTools.AddPersistentListener(unityEvent, call);

        /// <summary>A canvas root for UI, as a scene's canvases are.</summary>
        public static Canvas Canvas(string name, Transform parent = null, bool active = true)
        {
            GameObject go = Go(name, parent, active);
            go.AddComponent<RectTransform>();
            var canvas = go.AddComponent<Canvas>();
            go.AddComponent<CanvasGroup>();
            return canvas;
        }
    }
}
