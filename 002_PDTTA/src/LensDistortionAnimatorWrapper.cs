/*
 * Copies its plain fields onto the LensDistortion override of a URP volume profile every frame,
 * also in edit mode, so these fields drive the effect.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;


[ExecuteInEditMode]
public class LensDistortionAnimatorWrapper : MonoBehaviour
{
    [SerializeField] VolumeProfile _volumeProfile;

    public float Intensity;
    public float XMultiplier;
    public float YMultiplier;
    public Vector2 Center = Vector2.one * 0.5f;
    public float Scale = 1;

    LensDistortion _lensDistortion;

    void Awake()
    {
        // Looked up once. If the profile has no LensDistortion, the field stays null.
        _volumeProfile.TryGet(out _lensDistortion);
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame, so changes made directly on the profile are overwritten by these
        // fields.
        _lensDistortion.intensity.value = Intensity;
        _lensDistortion.xMultiplier.value = XMultiplier;
        _lensDistortion.yMultiplier.value = YMultiplier;
        _lensDistortion.center.value = Center;
        _lensDistortion.scale.value = Scale;
    }
}
