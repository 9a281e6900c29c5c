// Stand-in for Unity's UnityEngine.RectOffset: padding of a rectangle, in whole pixels per side.
namespace UnityEngine
{
    public class RectOffset
    {
        public int left { get; set; }
        public int right { get; set; }
        public int top { get; set; }
        public int bottom { get; set; }
    }
}
