// Stand-in for Unity's UnityEngine.ScriptableObject: a data asset; CreateInstance registers it with
// the engine stand-in, which runs its Awake and OnEnable.
using System;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        [NonSerialized] internal bool _awoken;

        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));

        public static ScriptableObject CreateInstance(Type type)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            Engine.InitSerializedFields(so);
            so.name = "";
            Engine.Register(so);
            return so;
        }
    }
}
