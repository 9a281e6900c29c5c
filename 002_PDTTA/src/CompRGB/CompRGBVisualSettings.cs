/*
 * Singleton asset that gathers the puzzle's shared visual settings. It holds the plane and filler
 * materials, an ordered list of game colors, the filler curve and duration, the start and end
 * radii, a z position for wall info and a font for views.
 */
using System.Collections.Generic;
using TMPro;
using LeTai.Asset.TranslucentImage;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using Random = UnityEngine.Random;
using BrilaNex.Core.Singleton;

namespace CompRGB
{
    [CreateAssetMenu(fileName = "CompRGBVisualSettings", menuName = "CompRGB/Create CompRGBVisualSettings", order = 0)]
    public class CompRGBVisualSettings : SingletonScriptableObject<CompRGBVisualSettings>
    {
        [SerializeField] public Material PlaneMaterial;
        [SerializeField] public Material FillerMaterial;

        [SerializeField] public List<ColorVariable> GameColors;

        [SerializeField] public AnimationCurve FillerAnimationCurve;
        [SerializeField] public float          FillerDuration = 1.0f;

        [SerializeField] public float StartRadius = 5;
        [SerializeField] public float EndRadius;
        
        [SerializeField] public float WallInfoZPos = -0.1f;

        [SerializeField] public TMP_FontAsset FontForViews = null;
        
        public int GetColorIndexForColor(ColorVariable color)
        {
            // Gives the color's position in GameColors, or -1 when it is not listed.
            return GameColors.FindIndex(x => x == color);
        }
    }
}
