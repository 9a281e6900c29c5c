// Stand-in for Unity's Display, Cursor and LayerMask: one display, a cursor visibility flag, and layer
// masks with Unity's built-in layer names plus the user layers this project names.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Display
    {
        /// <summary>The connected displays: this stand-in has one, the main display.</summary>
        public static Display[] displays { get; } = { new Display() };

        public void Activate() { }
    }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;
    }

    public struct LayerMask
    {
        // Unity's built-in layers, and user layers the project looks up by name (its layer settings are
        // not among the sources, so their numbers are assumed: the first free user layers).
        static readonly Dictionary<string, int> Layers = new Dictionary<string, int>
        {
            ["Default"] = 0, ["TransparentFX"] = 1, ["Ignore Raycast"] = 2, ["Water"] = 4, ["UI"] = 5,
            ["PlayField"] = 8, ["Tree"] = 9
        };

        public int value { get; set; }

        public static implicit operator LayerMask(int intVal) => new LayerMask { value = intVal };

        /// <summary>The layer number for a layer name, or -1 when there is no such layer.</summary>
        public static int NameToLayer(string layerName) => Layers.TryGetValue(layerName, out int layer) ? layer : -1;
    }
}
