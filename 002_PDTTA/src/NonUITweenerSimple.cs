/*
 * Animates one object through inspector fields, using the same move, local move, scale and fade
 * options as the list-based tweener. HandleTween clears and rebuilds _tweenObjects on each call.
 * The private builders apply from as a start value only when useFrom is set. ReversePlay swaps
 * from and to before building, and the first kill of any reverse tween swaps them back. Both
 * directions attach their completion events to the first tween.
 */
using System;
using DG.Tweening;
using BrilaNex.Core.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Serialization;

public class NonUITweenerSimple : MonoBehaviour
{
	public GameObject objectToAnimate;

	public UIAnimationTypes animationType;

	public Ease easeType = Ease.Linear;

	public float delay;
	public float duration = 1f;
	public bool loop;
	public LoopType loopType;

	[FormerlySerializedAs("startPositionOffset")]
	public bool useFrom;
	public Vector3 from;
	public Vector3 to;

	private System.Collections.Generic.List<Tweener> _tweenObjects;
	public bool showOnEnable;

	public UnityEvent onPlayStart;
	public UnityEvent onPlayComplete;
	public UnityEvent onReversePlayComplete;

	void OnEnable()
	{
		if (showOnEnable) Play();
	}

	void OnDisable()
	{

	}

	private void ReversePlayInternal()
	{
		SwapDirection();
		
		HandleTween();

		// Fade can return no tweens when there is no renderer. In that case nothing would be
		// killed, so the swap is undone here.
		if (_tweenObjects.Count == 0) { SwapDirection(); return; }

		// Only the first kill restores the direction. For example, two material fades killed in
		// turn swap back once, not twice, which would leave from and to reversed.
		var restored = false;
		foreach (var tweenObject in _tweenObjects)
		{
			tweenObject.OnKill(() => { if (restored) return; restored = true; SwapDirection(); });
		}
		_tweenObjects[0].OnComplete(() => { onReversePlayComplete?.Invoke(); });
	}

	private void SwapDirection()
	{
		var from = this.from;
		this.from = to;
		to = from;
	}

	public void Play()
	{
		onPlayStart?.Invoke();
		
		HandleTween();

		// Every tween built here shares the same duration, delay and ease, so the first one
		// finishing stands for all of them.
		if (_tweenObjects.Count > 0) _tweenObjects[0].OnComplete(() => { onPlayComplete?.Invoke(); });
	}

	public void ReversePlay()
	{
		ReversePlayInternal();
	}

	public void Stop()
	{
		// Only the first tween is killed, which is enough to trigger the direction restore after a
		// reverse play.
		if (_tweenObjects is not null && _tweenObjects.Count > 0) _tweenObjects[0].Kill();
	}

	private void HandleTween()
	{
		if (objectToAnimate == null)
		{
			objectToAnimate = gameObject;
		}

		objectToAnimate.SetActive(true);

		// Created lazily, since this class has no Awake that allocates the list.
		_tweenObjects ??= new System.Collections.Generic.List<Tweener>();
		_tweenObjects.Clear();

		switch (animationType)
		{
			case UIAnimationTypes.Move:
				_tweenObjects.Add(MoveWorld());
				break;
			case UIAnimationTypes.LocalMove:
				_tweenObjects.Add(MoveLocal());
				break;
			case UIAnimationTypes.Scale:
				_tweenObjects.Add(Scale());
				break;
			case UIAnimationTypes.Fade:
				_tweenObjects.AddRange(Fade());
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}

		foreach (var tween in _tweenObjects)
		{
			tween.SetDelay(delay);
			tween.SetEase(easeType);

			// A loop count of -1 repeats forever, so onPlayComplete and onReversePlayComplete
			// never fire while looping.
			if (loop) tween.SetLoops(-1, loopType);
		}
	}

	private Tweener Scale()
	{
		if (useFrom)
		{
			// Without useFrom, the tween starts from the current scale instead.
			objectToAnimate.GetComponent<Transform>().localScale = from;
		}

		return objectToAnimate.transform.DOScale(to, duration);
	}

	private Tweener MoveWorld()
	{
		if (useFrom)
		{
	        objectToAnimate.GetComponent<Transform>().position = from;
	    }

		return objectToAnimate.GetComponent<Transform>().DOMove(to, duration);
	}
	
	private Tweener MoveLocal()
	{
		if (useFrom)
		{
	        objectToAnimate.GetComponent<Transform>().localPosition = from;
	    }

		return objectToAnimate.GetComponent<Transform>().DOLocalMove(to, duration);
	}

	private System.Collections.Generic.List<Tweener> Fade()
	{
		System.Collections.Generic.List<Tweener> fadeTweeners = new System.Collections.Generic.List<Tweener>();
		// Collects the renderers on this object and its children. A Fade therefore covers the
		// whole hierarchy.
		UnityEngine.Renderer[] rs = objectToAnimate.GetComponentsInChildren<UnityEngine.Renderer>();
		
		// Returns an empty list when no renderer is found.
		if (rs.Length == 0) return fadeTweeners;
		
		if (useFrom)
		{
			foreach (var r in rs)
			{
				UnityEngine.UI.Graphic graphics = r.gameObject.GetComponent<UnityEngine.UI.Graphic>();
			
				if (graphics != null)
				{
					var col = graphics.color;
					// Fades use only the x component of from and to as alpha. For example, from
					// (0,0,0) and to (1,0,0) fades from transparent to opaque.
					col.a = from.x;
					graphics.color = col;
				}
				else
				{
					var mat = r.materials;
					foreach (var m in mat)
					{
						var col = m.color;
						col.a = from.x;
						m.color = col;
					}
				}
			}
		}
		
		foreach (var r in rs)
		{
			UnityEngine.UI.Graphic graphics = r.gameObject.GetComponent<UnityEngine.UI.Graphic>();
			
			if (graphics != null)
			{
				var col = graphics.color;
				col.a = from.x;
				graphics.color = col;
				fadeTweeners.Add(
					graphics.DOFade(to.x, duration));
			}
			else
			{
				var mat = r.materials;
				// A renderer without a Graphic gets one tween per material. A renderer with two
				// materials adds two tweens.
				foreach (var m in mat)
					fadeTweeners.Add(
						m.DOFade(to.x, duration));  
			}
		}

		return fadeTweeners;
	}
}
