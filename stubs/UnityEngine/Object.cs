// Stand-in for Unity's UnityEngine.Object: names, Unity's null for destroyed objects, Instantiate,
// Destroy and the Find calls over the live objects that the engine stand-in (Engine.cs) keeps.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        static int _nextId;
        [NonSerialized] int _id;
        [NonSerialized] internal bool _destroyed;

        [NonSerialized] string _name = "";

        public string name
        {
            get => this is Component c && c._gameObject != null ? c._gameObject.name : _name;
            set
            {
                if (this is Component c && c._gameObject != null) c._gameObject.name = value;
                else _name = value;
            }
        }
        /// <summary>
        /// The id is handed out on first call, counting up from 1, so ids follow the order of these
        /// calls; in Unity every object has its id from creation.
        /// </summary>
        public int GetInstanceID() => _id == 0 ? _id = ++_nextId : _id;

        static bool IsNull(Object o) => ReferenceEquals(o, null) || o._destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => !IsNull(o);

        public override bool Equals(object other) => other is Object o ? this == o : other == null && _destroyed;

        public override int GetHashCode() => GetInstanceID();

        public override string ToString() => IsNull(this) ? "null" : $"{name} ({GetType().FullName})";

        public static T Instantiate<T>(T original) where T : Object => (T)Engine.Clone(original, null, false);

        public static T Instantiate<T>(T original, Transform parent) where T : Object =>
            (T)Engine.Clone(original, parent, false);

        public static T Instantiate<T>(T original, Transform parent, bool instantiateInWorldSpace) where T : Object =>
            (T)Engine.Clone(original, parent, instantiateInWorldSpace);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            T clone = (T)Engine.Clone(original, parent, false, true);
            Transform t = clone is GameObject go ? go.transform : ((Component)(Object)clone).transform;
            t.position = position;
            t.rotation = rotation;
            Engine.ActivateClone(t.gameObject);
            return clone;
        }

        public static void Destroy(Object obj) => Engine.Destroy(obj, 0f);

        public static void DestroyImmediate(Object obj) => Engine.DestroyNow(obj);

        public static void DontDestroyOnLoad(Object target) => Engine.KeepOnLoad(target);

        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>(false).FirstOrDefault();

        public static T[] FindObjectsOfType<T>() where T : Object => FindObjectsOfType<T>(false);

        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object =>
            Engine.Find(typeof(T), includeInactive).Cast<T>().ToArray();
    }
}
