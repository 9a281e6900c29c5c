// Stand-in for Unity's shaders, materials and renderers: materials keep the values set on them, renderers
// keep their materials (with Unity's per-renderer copy on .material), colours and line points; nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        static readonly Dictionary<string, int> _ids = new Dictionary<string, int>();

        Shader() { }

        /// <summary>A shader of that name (there are no shader files, so any name is found).</summary>
        public static Shader Find(string name) => new Shader { name = name };

        /// <summary>A number for a property name, the same for the same name during the run.</summary>
        public static int PropertyToID(string name)
        {
            lock (_ids)
            {
                if (!_ids.TryGetValue(name, out int id)) _ids[name] = id = _ids.Count + 1;
                return id;
            }
        }
    }

    /// <summary>Shader property values by property id; a new material has the main colour white.</summary>
    public class Material : Object
    {
        static readonly int ColorId = Shader.PropertyToID("_Color");
        Dictionary<int, object> _values = new Dictionary<int, object>();

        public Material(Shader shader)
        {
            name = shader != null ? shader.name : "";
            _values[ColorId] = Color.white;
        }

        public Material(Material source)
        {
            name = source.name;
            mainTexture = source.mainTexture;
            mainTextureOffset = source.mainTextureOffset;
            _values = new Dictionary<int, object>(source._values);
        }

        public Texture mainTexture { get; set; }
        public Vector2 mainTextureOffset { get; set; }

        public Color color
        {
            get => GetColor(ColorId);
            set => SetColor(ColorId, value);
        }

        public bool HasProperty(string name) => _values.ContainsKey(Shader.PropertyToID(name));

        public void SetColor(string name, Color value) => SetColor(Shader.PropertyToID(name), value);
        public void SetColor(int nameID, Color value) => _values[nameID] = value;
        public Color GetColor(string name) => GetColor(Shader.PropertyToID(name));
        public Color GetColor(int nameID) => Get<Color>(nameID);

        public void SetFloat(string name, float value) => SetFloat(Shader.PropertyToID(name), value);
        public void SetFloat(int nameID, float value) => _values[nameID] = value;
        public float GetFloat(int nameID) => Get<float>(nameID);

        public void SetVector(string name, Vector4 value) => _values[Shader.PropertyToID(name)] = value;
        public void SetTexture(string name, Texture value) => _values[Shader.PropertyToID(name)] = value;

        T Get<T>(int nameID) => _values.TryGetValue(nameID, out object v) && v is T t ? t : default;
    }

    /// <summary>Per-renderer overrides of material values (the project only creates them).</summary>
    public sealed class MaterialPropertyBlock { }

    public class Renderer : Component
    {
        Material[] _materials = new Material[1];
        [NonSerialized] List<Material> _instances; // copies this renderer made through .material

        public bool enabled { get; set; } = true;
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;

        public Material sharedMaterial
        {
            get => _materials.Length > 0 ? _materials[0] : null;
            set
            {
                if (_materials.Length == 0) _materials = new Material[1];
                _materials[0] = value;
            }
        }

        /// <summary>This renderer's own copy of its first material, made on first use as in Unity.</summary>
        public Material material
        {
            get
            {
                if (_materials.Length == 0) return null;
                return _materials[0] = Own(_materials[0]);
            }
            set => sharedMaterial = value;
        }

        /// <summary>This renderer's own copies of all its materials.</summary>
        public Material[] materials
        {
            get
            {
                for (int i = 0; i < _materials.Length; i++) _materials[i] = Own(_materials[i]);
                return (Material[])_materials.Clone();
            }
            set => _materials = (Material[])value.Clone();
        }

        Material Own(Material m)
        {
            if (m == null) return null;
            _instances ??= new List<Material>();
            if (_instances.Contains(m)) return m;
            var copy = new Material(m) { name = m.name + " (Instance)" };
            _instances.Add(copy);
            return copy;
        }

        /// <summary>The world-space box around what the renderer would draw.</summary>
        public Bounds bounds => WorldBox.Of(transform, LocalBounds);

        /// <summary>The box in the renderer's own space; empty at its origin unless a subclass knows better.</summary>
        internal virtual Bounds LocalBounds => new Bounds();
    }

    /// <summary>The world-space box around a box given in a transform's own space.</summary>
    internal static class WorldBox
    {
        public static Bounds Of(Transform t, Bounds local)
        {
            Vector3 min = Vector3.one * float.MaxValue, max = Vector3.one * float.MinValue;
            for (int i = 0; i < 8; i++)
            {
                var corner = new Vector3(
                    (i & 1) == 0 ? local.min.x : local.max.x,
                    (i & 2) == 0 ? local.min.y : local.max.y,
                    (i & 4) == 0 ? local.min.z : local.max.z);
                Vector3 p = t.TransformPoint(corner);
                min = new Vector3(Math.Min(min.x, p.x), Math.Min(min.y, p.y), Math.Min(min.z, p.z));
                max = new Vector3(Math.Max(max.x, p.x), Math.Max(max.y, p.y), Math.Max(max.z, p.z));
            }
            var world = new Bounds();
            world.SetMinMax(min, max);
            return world;
        }
    }

    public class MeshRenderer : Renderer
    {
        internal override Bounds LocalBounds
        {
            get
            {
                Mesh mesh = GetComponent<MeshFilter>()?.sharedMesh;
                return mesh != null ? mesh.bounds : new Bounds();
            }
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public Vector2 size { get; set; } = Vector2.one;
        public bool flipX { get; set; }

        internal override Bounds LocalBounds
        {
            get
            {
                var b = new Bounds();
                b.SetMinMax(-(Vector3)size * 0.5f, (Vector3)size * 0.5f);
                return b;
            }
        }
    }

    public class LineRenderer : Renderer
    {
        Vector3[] _positions = new Vector3[0];

        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public float widthMultiplier { get; set; } = 1f;
        public bool useWorldSpace { get; set; } = true;
        public LineAlignment alignment { get; set; }
        public LineTextureMode textureMode { get; set; }

        /// <summary>Number of points; growing keeps the existing points and adds zeros.</summary>
        public int positionCount
        {
            get => _positions.Length;
            set => Array.Resize(ref _positions, Math.Max(0, value));
        }

        public void SetPosition(int index, Vector3 position) => _positions[index] = position;
        public Vector3 GetPosition(int index) => _positions[index];

        /// <summary>Copies as many points as fit in positionCount.</summary>
        public void SetPositions(Vector3[] positions) =>
            Array.Copy(positions, _positions, Math.Min(positions.Length, _positions.Length));
    }

    public enum LineAlignment
    {
        View = 0
    }

    public enum LineTextureMode
    {
        Stretch = 0,
        Tile = 1
    }
}
