/*
 * Fades rain and night overlays and a URP lens distortion override in and out, or sets them at
 * once. Each effect keeps at most one running tween per value, and every call kills the previous
 * one first, so the latest call wins. Overlays fade through their RendererGroup AlphaMultiplier.
 * They become active when a fade-in starts and inactive when a fade-out completes. Lens distortion
 * values are written into the LensDistortion override of the serialized VolumeProfile, which Awake
 * resets to intensity 0 and scale 1.
 */
using DG.Tweening;
using BrilaNex.Core;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;

public class NYCSpecialEffects : MonoBehaviour
{
	[SerializeField]
	private RendererGroup _rainOverlay;
	[SerializeField]
	private float _rainTweenInOutDuration;
	private float _rainAlpha;

	[SerializeField]
	private RendererGroup _nightOverlay;
	private float _nightAlpha;
	[SerializeField]
	private float _nightTweenInOutDuration;

	private Tweener _nightTween;
	private Tweener _rainTween;
	private Tweener _lensDistortionInstensityTween;
	private Tweener _lensDistortionScaleTween;

	[SerializeField]
	private VolumeProfile _volumeProfile;
	[SerializeField]
	private float _lensDistortionTransitionDuration;
	[SerializeField]
	private Ease _lensDistortionTransitionEase;

	private void Awake()
	{
		ResetLensDistortion();
	}

	private void ResetLensDistortion()
	{
		LensDistortion lensDistortion;
		// TryGet leaves lensDistortion null when the profile has no LensDistortion override, and
		// the methods here then change nothing.
		_volumeProfile.TryGet(out lensDistortion);
		if (lensDistortion == null)
		{
			return;
		}
		lensDistortion.intensity.value = 0f;
		lensDistortion.scale.value = 1f;
	}

	public void TweenInOutRain(bool enable)
	{
		if (_rainTween != null)
		{
			// Killing the old tween also drops its OnStart or OnComplete, so a fade-out cut short
			// by a fade-in never deactivates the overlay.
			_rainTween.Kill();
			_rainTween = null;
		}

		// The tween starts from the current AlphaMultiplier, so a reversal mid-fade continues from
		// there over the full duration.
		_rainTween = DOTween.To(() => this._rainOverlay.AlphaMultiplier, x => this._rainOverlay.AlphaMultiplier = x,
			enable ? 1f : 0f,
			_rainTweenInOutDuration);
		if (enable)
		{
			_rainTween.OnStart(() =>
			{
				_rainOverlay.gameObject.SetActive(true);
			});
		}
		else
		{
			_rainTween.OnComplete(() =>
			{
				_rainOverlay.gameObject.SetActive(false);
			});
		}
	}

	public void SetRaining(bool isRaining)
	{
		if (_rainTween != null)
		{
			_rainTween.Kill();
			_rainTween = null;
		}
		// Sets both active state and alpha at once, with no fade, after stopping any running fade.
		_rainOverlay.gameObject.SetActive(isRaining);
		_rainOverlay.AlphaMultiplier = isRaining ? 1f : 0f;
	}

	public void TweenInOutNight(bool enable)
	{
		if (_nightTween != null)
		{
			_nightTween.Kill();
			_nightTween = null;
		}

		_nightTween = DOTween.To(() => this._nightOverlay.AlphaMultiplier, x => this._nightOverlay.AlphaMultiplier = x,
			enable ? 1f : 0f,
			_nightTweenInOutDuration);
		if (enable)
		{
			_nightTween.OnStart(() =>
			{
				_nightOverlay.gameObject.SetActive(true);
			});
		}
		else
		{
			_nightTween.OnComplete(() =>
			{
				_nightOverlay.gameObject.SetActive(false);
			});
		}
	}

	public void SetNight(bool isNight)
	{
		if (_nightTween != null)
		{
			_nightTween.Kill();
			_nightTween = null;
		}
		_nightOverlay.gameObject.SetActive(isNight);
		_nightOverlay.AlphaMultiplier = isNight ? 1f : 0f;
	}

	public void TweenInOutLensDistortion(float intensity, float scale)
	{
		if (_lensDistortionInstensityTween != null)
		{
			_lensDistortionInstensityTween.Kill();
			_lensDistortionInstensityTween = null;
		}

		if (_lensDistortionScaleTween != null)
		{
			_lensDistortionScaleTween.Kill();
			_lensDistortionScaleTween = null;
		}

		LensDistortion lensDistortion;
		_volumeProfile.TryGet(out lensDistortion);
		if (lensDistortion == null)
		{
			return;
		}

		// The lambdas capture the override found above and write into the profile on each step;
		// intensity and scale share one duration and ease.
		_lensDistortionInstensityTween = DOTween.To(() => lensDistortion.intensity.value, x => lensDistortion.intensity.value = x, intensity,
			_lensDistortionTransitionDuration).SetEase(_lensDistortionTransitionEase);

		_lensDistortionScaleTween = DOTween.To(() => lensDistortion.scale.value, x => lensDistortion.scale.value = x, scale,
			_lensDistortionTransitionDuration).SetEase(_lensDistortionTransitionEase);
	}

	public void SetDistortion(float intensity, float scale)
	{
		if (_lensDistortionInstensityTween != null)
		{
			_lensDistortionInstensityTween.Kill();
			_lensDistortionInstensityTween = null;
		}

		if (_lensDistortionScaleTween != null)
		{
			_lensDistortionScaleTween.Kill();
			_lensDistortionScaleTween = null;
		}

		LensDistortion lensDistortion;
		_volumeProfile.TryGet(out lensDistortion);
		if (lensDistortion == null)
		{
			return;
		}

		lensDistortion.intensity.value = intensity;

		lensDistortion.scale.value = scale;
	}

	public void EnableSpecialEffects(bool value)
	{
		// Only toggles active state; AlphaMultiplier and any running tween are untouched, so a
		// running fade's callback can still change active state afterwards.
		_rainOverlay.gameObject.SetActive(value);
		_nightOverlay.gameObject.SetActive(value);
	}
}
