// Stand-in for Lean Touch's LeanFinger: the finger a gesture handler receives.
using UnityEngine;

namespace Lean.Touch
{
    public class LeanFinger
    {
        /// <summary>Screen pixels moved from the start of the swipe to its end.</summary>
        public Vector2 SwipeScreenDelta { get; set; }
    }
}
