// Stand-in for Odin Inspector's serialized bases: in the player they behave as the plain Unity bases.
namespace Sirenix.OdinInspector
{
    public class SerializedScriptableObject : UnityEngine.ScriptableObject { }

    public class SerializedMonoBehaviour : UnityEngine.MonoBehaviour { }
}

namespace Sirenix.Serialization
{
    // Named only in usings; nothing from it is used.
    internal static class Placeholder { }
}
