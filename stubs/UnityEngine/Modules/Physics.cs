// Stand-in for Unity's 3D and 2D physics: colliders and bodies keep their shapes and settings, but there
// is no physics world, so casts and overlap tests find nothing and nothing moves by itself. The one
// contact kept is the 2D trigger: box colliders that start to overlap send OnTriggerEnter2D.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
        /// <summary>The world-space box around the collider.</summary>
        public Bounds bounds => WorldBox.Of(transform, LocalBounds);

        internal virtual Bounds LocalBounds => new Bounds();
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        internal override Bounds LocalBounds
        {
            get
            {
                var b = new Bounds();
                b.SetMinMax(center - size * 0.5f, center + size * 0.5f);
                return b;
            }
        }
    }

    public class Rigidbody : Component { }

    public class HingeJoint : Component { }

    public struct RaycastHit
    {
        public Collider collider { get; set; }
        public float distance { get; set; }
    }

    public static class Physics
    {
        /// <summary>There is no physics world, so the box hits nothing.</summary>
        public static bool BoxCast(Vector3 center, Vector3 halfExtents, Vector3 direction, out RaycastHit hitInfo,
            Quaternion orientation, float maxDistance = Mathf.Infinity)
        {
            hitInfo = default;
            return false;
        }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }

        /// <summary>There is no physics world, so nothing overlaps: the list is cleared and 0 returned.</summary>
        public int Overlap(ContactFilter2D contactFilter, List<Collider2D> results)
        {
            results.Clear();
            return 0;
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;
        public Vector2 offset { get; set; }

        /// <summary>The world-space box around the collider, in the xy plane.</summary>
        internal Rect WorldRect
        {
            get
            {
                Vector3 p = transform.TransformPoint(offset - size * 0.5f), q = transform.TransformPoint(offset + size * 0.5f);
                return new Rect(Mathf.Min(p.x, q.x), Mathf.Min(p.y, q.y), Mathf.Abs(q.x - p.x), Mathf.Abs(q.y - p.y));
            }
        }
    }

    /// <summary>Paths of points; points is path 0.</summary>
    public class PolygonCollider2D : Collider2D
    {
        List<Vector2[]> _paths = new List<Vector2[]> { new Vector2[0] };

        public Vector2[] points
        {
            get => pathCount > 0 ? (Vector2[])_paths[0].Clone() : new Vector2[0];
            set
            {
                if (pathCount == 0) pathCount = 1;
                _paths[0] = (Vector2[])value.Clone();
            }
        }

        /// <summary>Number of paths; growing adds empty paths, shrinking drops the last ones.</summary>
        public int pathCount
        {
            get => _paths.Count;
            set
            {
                while (_paths.Count < value) _paths.Add(new Vector2[0]);
                if (_paths.Count > value) _paths.RemoveRange(value, _paths.Count - value);
            }
        }

        public void SetPath(int index, Vector2[] points) => _paths[index] = (Vector2[])points.Clone();
    }

    public class Rigidbody2D : Component
    {
        public Vector2 linearVelocity { get; set; }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; set; }
        public float distance { get; set; }
    }

    public struct ContactFilter2D
    {
        public bool useTriggers;
    }

    public enum SimulationMode2D
    {
        FixedUpdate = 0,
        Script = 2
    }

    public static class Physics2D
    {
        public static SimulationMode2D simulationMode { get; set; } = SimulationMode2D.FixedUpdate;

        /// <summary>There is no physics world, so the box hits nothing.</summary>
        public static RaycastHit2D[] BoxCastAll(Vector2 origin, Vector2 size, float angle, Vector2 direction, float distance) =>
            new RaycastHit2D[0];

        static HashSet<(Collider2D, Collider2D)> _triggerContacts = new HashSet<(Collider2D, Collider2D)>();

        /// <summary>The engine's physics step, once a frame after FixedUpdate in FixedUpdate mode: a
        /// trigger box and another box, one of them with a Rigidbody2D on it or above it, that overlap now
        /// and did not in the last step send OnTriggerEnter2D to both objects, each given the other.</summary>
        internal static void StepTriggers()
        {
            var boxes = Engine.Find(typeof(BoxCollider2D), false).Cast<BoxCollider2D>().Where(b => b.enabled)
                .Select(b => (box: b, body: b.GetComponentInParent<Rigidbody2D>() != null)).ToList();
            var contacts = new HashSet<(Collider2D, Collider2D)>();
            if (boxes.Any(b => b.body))
            {
                var rects = boxes.Select(b => b.box.WorldRect).ToList();
                for (int i = 0; i < boxes.Count; i++)
                {
                    for (int j = i + 1; j < boxes.Count; j++)
                    {
                        var (a, aBody) = boxes[i];
                        var (b, bBody) = boxes[j];
                        if (!a.isTrigger && !b.isTrigger || !aBody && !bBody || !rects[i].Overlaps(rects[j])) continue;
                        contacts.Add((a, b));
                        if (_triggerContacts.Contains((a, b))) continue;
                        Engine.Message(a.gameObject, "OnTriggerEnter2D", b);
                        Engine.Message(b.gameObject, "OnTriggerEnter2D", a);
                    }
                }
            }
            _triggerContacts = contacts;
        }
    }
}
