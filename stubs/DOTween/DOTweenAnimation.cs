// Stand-in for DOTween Pro's DOTweenAnimation component: animates nothing, but keeps its play position and direction and fires onStepComplete/onComplete when played forward to the end.
using UnityEngine;
using UnityEngine.Events;

namespace DG.Tweening
{
    public class DOTweenAnimation : MonoBehaviour
    {
        public float delay;
        public float duration = 1f;
        public UnityEvent onStepComplete = new UnityEvent();
        public UnityEvent onComplete = new UnityEvent();

        float _position;
        int _direction;

        public void DOPlayForward() => _direction = 1;

        public void DOPlayBackwards() => _direction = -1;

        public void DORestart()
        {
            _position = 0f;
            _direction = 1;
        }

        void Update()
        {
            if (_direction == 0) return;
            _position += _direction * Time.deltaTime;
            float end = delay + duration;
            // This stub has no loops, so reaching the end fires both events once, where DOTween
            // Pro fires onStepComplete at each loop.
            if (_direction > 0 && _position + Tween.Epsilon >= end)
            {
                _position = end;
                _direction = 0;
                onStepComplete.Invoke();
                onComplete.Invoke();
            }
            else if (_direction < 0 && _position <= 0f)
            {
                _position = 0f;
                _direction = 0;
            }
        }
    }
}
