// Stand-in for Unity's immediate-mode drawing (GUI, GUILayout, GUIStyle, Gizmos): settings are kept,
// nothing is drawn and no button is ever pressed.
namespace UnityEngine
{
    public static class GUI
    {
        public static Color color { get; set; } = Color.white;

        public static void Label(Rect position, string text) { }

        public static void Label(Rect position, string text, GUIStyle style) { }
    }

    public static class GUILayout
    {
        public static void BeginVertical() { }

        public static void EndVertical() { }

        public static void Label(string text, GUIStyle style) { }

        /// <summary>Nothing is drawn, so the button is never clicked.</summary>
        public static bool Button(string text) => false;
    }

    public class GUIStyle
    {
        public int fontSize { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();

        /// <summary>Height of a line of text: 1.2 times the font size (13 when the size is left at 0).</summary>
        public float lineHeight => (fontSize > 0 ? fontSize : 13) * 1.2f;
    }

    public class GUIStyleState
    {
        public Color textColor { get; set; }
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;

        public static void DrawRay(Vector3 from, Vector3 direction) { }

        public static void DrawSphere(Vector3 center, float radius) { }

        public static void DrawWireSphere(Vector3 center, float radius) { }

        public static void DrawWireCube(Vector3 center, Vector3 size) { }
    }
}
