// Stand-in for Unity's UnityEngine.Rendering and the Universal Render Pipeline's post-processing volume
// types: a profile holds its volume components and their parameter values; nothing is post-processed.
using System.Collections.Generic;

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode
    {
        Off = 0,
        On = 1
    }

    public static class SplashScreen
    {
        /// <summary>There is no splash screen, so it has always finished.</summary>
        public static bool isFinished => true;
    }

    public class VolumeProfile : ScriptableObject
    {
        public List<VolumeComponent> components = new List<VolumeComponent>();

        /// <summary>The profile's first component of type T, if it has one.</summary>
        public bool TryGet<T>(out T component) where T : VolumeComponent
        {
            foreach (VolumeComponent c in components)
            {
                if (c is T found)
                {
                    component = found;
                    return true;
                }
            }
            component = null;
            return false;
        }
    }

    public class VolumeComponent : ScriptableObject { }

    public class VolumeParameter<T>
    {
        public VolumeParameter(T value) => this.value = value;

        public virtual T value { get; set; }
    }

    /// <summary>A float kept between min and max.</summary>
    public class ClampedFloatParameter : VolumeParameter<float>
    {
        readonly float min, max;

        public ClampedFloatParameter(float value, float min, float max) : base(value)
        {
            this.min = min;
            this.max = max;
            this.value = value;
        }

        public override float value
        {
            get => base.value;
            set => base.value = max > min ? Mathf.Clamp(value, min, max) : value;
        }
    }

    public class Vector2Parameter : VolumeParameter<Vector2>
    {
        public Vector2Parameter(Vector2 value) : base(value) { }
    }
}

namespace UnityEngine.Rendering.Universal
{
    public sealed class LensDistortion : VolumeComponent
    {
        public ClampedFloatParameter intensity = new ClampedFloatParameter(0f, -1f, 1f);
        public ClampedFloatParameter xMultiplier = new ClampedFloatParameter(1f, 0f, 1f);
        public ClampedFloatParameter yMultiplier = new ClampedFloatParameter(1f, 0f, 1f);
        public Vector2Parameter center = new Vector2Parameter(new Vector2(0.5f, 0.5f));
        public ClampedFloatParameter scale = new ClampedFloatParameter(1f, 0.01f, 5f);
    }

    public sealed class ColorAdjustments : VolumeComponent
    {
        public ClampedFloatParameter hueShift = new ClampedFloatParameter(0f, -180f, 180f);
    }
}
