/*
 * Fades rain and night overlays in and out with DOTween, tweening each group's alpha multiplier
 * toward 1 or 0 over its own serialized duration.
 */
using DG.Tweening;

using BrilaNex.Core;
using UnityEngine;

public class BWSpecialEffects : MonoBehaviour
{
    [SerializeField] RendererGroup _rainOverlay;
    [SerializeField] float _rainTweenInOutDuration;
    float _rainAlpha;
    Tween _rainTween;

    [SerializeField] RendererGroup _nightOverlay;
    float _nightAlpha;
    Tween _nightTween;
    [SerializeField] float _nightTweenInOutDuration;


    public void TweenInOutRain(bool enable)
    {
        // Killing the previous tween stops an earlier fade from still writing alpha, so the new
        // fade starts from the current value.
        _rainTween?.Kill();
        // Enabling activates the overlay when the tween starts; disabling deactivates it only
        // after alpha reaches 0.
        _rainTween = DOTween.To(() => _rainOverlay.AlphaMultiplier, x => _rainOverlay.AlphaMultiplier = x, enable ? 1 : 0, _rainTweenInOutDuration)
            .OnStart(enable ? (TweenCallback)(() => _rainOverlay.gameObject.SetActive(true)) : null)
            .OnComplete(enable ? null : (TweenCallback)(() => _rainOverlay.gameObject.SetActive(false)));
    }

    public void TweenInOutNight(bool enable)
    {
        _nightTween?.Kill();
        _nightTween = DOTween.To(() => _nightOverlay.AlphaMultiplier, x => _nightOverlay.AlphaMultiplier = x, enable ? 1 : 0, _nightTweenInOutDuration)
            .OnStart(enable ? (TweenCallback)(() => _nightOverlay.gameObject.SetActive(true)) : null)
            .OnComplete(enable ? null : (TweenCallback)(() => _nightOverlay.gameObject.SetActive(false)));
    }

    /// <summary>
    /// Switches both overlays at once without changing alpha or any running tween.
    /// </summary>
    public void EnableSpecialEffects(bool value)
    {
        _rainOverlay.gameObject.SetActive(value);
        _nightOverlay.gameObject.SetActive(value);
    }
}
