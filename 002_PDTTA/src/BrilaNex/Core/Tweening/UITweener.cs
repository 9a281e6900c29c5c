/*
 * Plays a DOTween animation on a target, which defaults to this GameObject: an anchored move, a
 * local move, a scale or a canvas-group fade. Play and ReversePlay each kill the running tween,
 * build a new one through HandleTween and attach their completion events. ReversePlay swaps from
 * and to before building and swaps them back when that tween is killed. By DOTween's default
 * auto-kill this also happens on completion, so the stored endpoints flip only for the reversed
 * run.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;

namespace BrilaNex.Core.Tweening
{
    public class UITweener : MonoBehaviour
    {
        public GameObject objectToAnimate;
        public UIAnimationTypes animationType;
        public float delay;
        public bool loop;
        public LoopType loopType;
        public bool startPositionOffset;
        public Vector3 from;
        public Vector3 to;
        public Ease easeType = Ease.Linear;
        public float  duration    = 1;
        
        /// <summary>
        /// The most recent tween. Stop kills it before any new one is built.
        /// </summary>
        private Tweener _tweenObject;
        
        public bool showOnEnable = false;

        public UnityEvent onPlayStart;
        public UnityEvent onPlayComplete;
        public UnityEvent onReversePlayComplete;

        void OnEnable()
        {
            // With showOnEnable set, the forward animation replays every time the object is
            // enabled.
            if (showOnEnable)
            {
                Play();
            }
        }

        void OnDisable()
        {
        }

        void ReversePlayInternal()
        {
            // The old tween is killed first so that it cannot keep writing values while the new
            // one runs.
            Stop();

            // For example, from (0,0,0) to (100,0,0) becomes from (100,0,0) to (0,0,0) for this
            // run.
            SwapDirection();

            HandleTween();


            // Restores the original direction once this tween ends, so a later Play runs forward
            // again.
            _tweenObject.OnKill(SwapDirection);
            _tweenObject.OnComplete(() => { onReversePlayComplete?.Invoke(); });
        }

        private void SwapDirection()
        {
            (to, from) = (from, to);
        }

        public void Play()
        {
            Stop();
            
            onPlayStart?.Invoke();
            
            HandleTween();

            // onPlayStart has already fired before the tween was built, and onPlayComplete fires
            // only when it finishes.
            _tweenObject.OnComplete(() => { onPlayComplete?.Invoke(); });
        }

        public void ReversePlay()
        {
            ReversePlayInternal();
        }

        public void Stop()
        {
            _tweenObject?.Kill();
        }

        private void HandleTween()
        {
            // A null target falls back to this GameObject, and the field keeps that value
            // afterwards.
            if (objectToAnimate == null)
            {
                objectToAnimate = gameObject;
            }
            
            // The target is activated before every run, forward or reversed.
            objectToAnimate.SetActive(true);
            
            switch (animationType)
            {
                case UIAnimationTypes.Move:
                    MoveAbsolute();
                    break;
                case UIAnimationTypes.LocalMove:
                    MoveLocal();
                    break;
                case UIAnimationTypes.Scale:
                    Scale();
                    break;
                case UIAnimationTypes.Fade:
                    Fade();
                    break;
                default:
                    // Any animation type other than the four handled ones throws.
                    throw new ArgumentOutOfRangeException();
            }

            // The delay, ease and looping apply to whichever tween the chosen case built.
            _tweenObject.SetDelay(delay);
            _tweenObject.SetEase(easeType);

            if (loop)
            {
                // In DOTween, -1 loops forever, so the completion events never fire for a looping
                // tween.
                _tweenObject.SetLoops(-1, loopType);
            }
        }
        private void Scale()
        {
            // With startPositionOffset, the scale jumps to from before tweening; otherwise it
            // tweens from the current scale. This needs a RectTransform on the target.
            if (startPositionOffset)
            {
                objectToAnimate.GetComponent<RectTransform>().localScale = from;
            }

            _tweenObject                                                  = objectToAnimate.transform.DOScale(to, duration);
        }

        private void MoveAbsolute()
        {
            // Unlike the other modes, an absolute move always snaps to from, whatever
            // startPositionOffset says. Only x and y reach the anchored position.
            objectToAnimate.GetComponent<RectTransform>().anchoredPosition = from;
            _tweenObject                                                   = objectToAnimate.GetComponent<RectTransform>().DOAnchorPos(to, duration);
        }

        private void MoveLocal()
        {
            if (startPositionOffset)
            {
                objectToAnimate.transform.localPosition = from;
            }

            _tweenObject = objectToAnimate.transform.DOLocalMove(to, duration);
        }

        private void Fade()
        {
            // A CanvasGroup is added if it is missing. Fades use only x, so from (0,0,0) to
            // (1,0,0) fades from invisible to opaque.
            CanvasGroup canvasGroup = objectToAnimate.GetOrAddComponent<CanvasGroup>();

            if (startPositionOffset)
            {
                canvasGroup.alpha = from.x;
            }

            _tweenObject = canvasGroup.DOFade(to.x, duration);
        }
    }
}
