// Stand-in for Unity's UnityEngine.Resources: FindObjectsOfTypeAll over every live object and asset;
// Load finds a live asset by its name (the start creates what a Resources folder would hold).
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        public static T[] FindObjectsOfTypeAll<T>() where T : Object =>
            Engine.Find(typeof(T), true).Cast<T>().ToArray();

        public static Object Load(string path) =>
            Engine.Find(typeof(Object), true).FirstOrDefault(o => !(o is Component) && o.name == path);
    }
}
