/*
 * Tuning asset for line visuals: thickness, drawing speed and easing, plus the z depths of planes,
 * lines and the filler plane.
 */
using CompRGB;
using DG.Tweening;
using BrilaNex.Core;
using UnityEngine;
using UnityAtoms.BaseAtoms;
using UnityEngine.Serialization;

[CreateAssetMenu(menuName = "CompRGB/Create CompRGBVisualSetupData", fileName = "CompRGBVisualSetupData", order = 0)]
public partial class CompRGBVisualSetupData : ScriptableObject
{
    public Ease LineAppearEase;
    
    public float LineThicknessWorldSpace = .12f;
    public float LineAppearSpeed = 8f;
    public float PlaneZPos;
    public float LinePosZ;
    public float FillerPlaneZPos;
}
