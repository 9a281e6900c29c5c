// Stand-in for DOTween Pro's DOTweenTMPAnimator: per-character colour, offset and scale of a TMP_Text kept in arrays (sized from textInfo.characterCount) and moved by tweeners; nothing is drawn.
using TMPro;
using UnityEngine;

namespace DG.Tweening
{
    public class DOTweenTMPAnimator
    {
        readonly TMP_Text _target;
        Color[] _colors = new Color[0];
        Vector3[] _offsets = new Vector3[0];
        Vector3[] _scales = new Vector3[0];

        public DOTweenTMPAnimator(TMP_Text target)
        {
            _target = target;
            Ensure((target.textInfo?.characterCount ?? 0) - 1);
        }

        /// <summary>Grows the arrays to hold charIndex; new characters take the text's colour,
        /// no offset and unit scale.</summary>
        void Ensure(int charIndex)
        {
            int old = _colors.Length;
            // Any index past the end grows the arrays here, while DOTween's animator checks the
            // index against the text's characters and does not act on missing ones.
            if (charIndex < old) return;
            System.Array.Resize(ref _colors, charIndex + 1);
            System.Array.Resize(ref _offsets, charIndex + 1);
            System.Array.Resize(ref _scales, charIndex + 1);
            for (int i = old; i <= charIndex; i++)
            {
                _colors[i] = _target.color;
                _scales[i] = Vector3.one;
            }
        }

        public Color GetCharColor(int charIndex)
        {
            Ensure(charIndex);
            return _colors[charIndex];
        }

        public Vector3 GetCharOffset(int charIndex)
        {
            Ensure(charIndex);
            return _offsets[charIndex];
        }

        public void SetCharColor(int charIndex, Color color)
        {
            Ensure(charIndex);
            _colors[charIndex] = color;
        }

        public void SetCharScale(int charIndex, Vector3 scale)
        {
            Ensure(charIndex);
            _scales[charIndex] = scale;
        }

        public Tweener DOFadeChar(int charIndex, float endValue, float duration)
        {
            Ensure(charIndex);
            return Tweens.FloatTo(_target, () => _colors[charIndex].a, a => _colors[charIndex].a = a, endValue, duration);
        }

        public Tweener DOOffsetChar(int charIndex, Vector3 endValue, float duration)
        {
            Ensure(charIndex);
            return Tweens.Vector3To(_target, () => _offsets[charIndex], v => _offsets[charIndex] = v, endValue, duration);
        }

        public Tweener DOScaleChar(int charIndex, float endValue, float duration)
        {
            Ensure(charIndex);
            return Tweens.Vector3To(_target, () => _scales[charIndex], v => _scales[charIndex] = v,
                new Vector3(endValue, endValue, endValue), duration);
        }
    }
}
