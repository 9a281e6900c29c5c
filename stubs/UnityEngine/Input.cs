// Stand-in for Unity's UnityEngine.Input: keys and mouse buttons pressed through the engine stand-in's
// entry (Engine.Key, Engine.Mouse, Engine.Click) are down and held in that frame and up in the next;
// a button held through Engine.PointerDown stays held until Engine.PointerUp, and the pointer moves
// with Engine.PointerMove. The axes follow the arrow and WASD keys. There is no touch screen.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static readonly HashSet<KeyCode> _down = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> _held = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> _up = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> _holding = new HashSet<KeyCode>();

        public static Vector3 mousePosition { get; internal set; } = new Vector3(Screen.width / 2f, Screen.height / 2f, 0);
        /// <summary>
        /// This is always zero here, unlike Unity, where it reports the scroll wheel's movement
        /// this frame.
        /// </summary>
        public static Vector2 mouseScrollDelta => Vector2.zero;
        public static bool mousePresent => true;
        public static int touchCount => 0;
        public static bool anyKeyDown => _down.Count > 0;

        public static Touch GetTouch(int index) => throw new System.ArgumentException("Index out of bounds.");

        internal static void Press(KeyCode key)
        {
            _down.Add(key);
            _held.Add(key);
        }

        /// <summary>Down this frame and held in the next ones until released.</summary>
        internal static void Hold(KeyCode key)
        {
            Press(key);
            _holding.Add(key);
        }

        /// <summary>Up this frame.</summary>
        internal static void Release(KeyCode key)
        {
            _holding.Remove(key);
            _held.Remove(key);
            _up.Add(key);
        }

        internal static void BeginFrame()
        {
            _up.Clear();
            _up.UnionWith(_held);
            _up.ExceptWith(_holding);
            _down.Clear();
            _held.Clear();
            _held.UnionWith(_holding);
        }

        internal static void Reset()
        {
            _holding.Clear();
            mousePosition = new Vector3(Screen.width / 2f, Screen.height / 2f, 0);
            _down.Clear();
            _held.Clear();
            _up.Clear();
        }

        public static bool GetKeyDown(KeyCode key) => _down.Contains(key);
        public static bool GetKey(KeyCode key) => _held.Contains(key);
        public static bool GetKeyUp(KeyCode key) => _up.Contains(key);
        public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0 + button);
        public static bool GetMouseButton(int button) => GetKey(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonUp(int button) => GetKeyUp(KeyCode.Mouse0 + button);

        public static float GetAxisRaw(string axisName)
        {
            switch (axisName)
            {
                case "Horizontal":
                    return Axis(KeyCode.RightArrow, KeyCode.D) - Axis(KeyCode.LeftArrow, KeyCode.A);
                case "Vertical":
                    return Axis(KeyCode.UpArrow, KeyCode.W) - Axis(KeyCode.DownArrow, KeyCode.S);
                // An unknown axis name gives 0 here; Unity throws an ArgumentException for an axis
                // that is not set up.
                default:
                    return 0f;
            }
        }

        /// <summary>
        /// This equals the raw value here, so it jumps between -1, 0 and 1; Unity smooths GetAxis
        /// over frames.
        /// </summary>
        public static float GetAxis(string axisName) => GetAxisRaw(axisName);

        static float Axis(KeyCode a, KeyCode b) => GetKey(a) || GetKey(b) ? 1f : 0f;
    }

    public struct Touch
    {
        public int fingerId;
    }

    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Tab = 9,
        Return = 13,
        Escape = 27,
        Space = 32,
        Plus = 43,
        Minus = 45,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        Equals = 61,
        LeftBracket = 91,
        RightBracket = 93,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127,
        KeypadMinus = 269,
        KeypadPlus = 270,
        KeypadEnter = 271,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
        RightShift = 303,
        LeftShift = 304,
        RightControl = 305,
        LeftControl = 306,
        RightAlt = 307,
        LeftAlt = 308,
        Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
        JoystickButton0 = 330, JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4,
        JoystickButton5, JoystickButton6, JoystickButton7, JoystickButton8, JoystickButton9
    }
}
