// Stand-in for DOTween's shortcut extension methods (DO...) on Transform, RectTransform, UI (TMP_Text fades as a Graphic), Material, SpriteRenderer and Camera: each starts a tweener on one property of its target.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        // ---- Transform -------------------------------------------------------------------

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration) =>
            Tweens.Vector3To(target, () => target.position, v => target.position = v, endValue, duration);

        public static Tweener DOMoveX(this Transform target, float endValue, float duration) =>
            Tweens.FloatTo(target, () => target.position.x, x =>
            {
                Vector3 p = target.position;
                p.x = x;
                target.position = p;
            }, endValue, duration);

        public static Tweener DOMoveY(this Transform target, float endValue, float duration) =>
            Tweens.FloatTo(target, () => target.position.y, y =>
            {
                Vector3 p = target.position;
                p.y = y;
                target.position = p;
            }, endValue, duration);

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration) =>
            Tweens.Vector3To(target, () => target.localPosition, v => target.localPosition = v, endValue, duration);

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) =>
            Tweens.Vector3To(target, () => target.localScale, v => target.localScale = v, endValue, duration);

        /// <summary>WorldAxisAdd: turns by endValue (Euler degrees) about the world axes.</summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode) =>
            Tweens.BlendableBy(target, endValue, duration, d => target.rotation = Quaternion.Euler(d) * target.rotation);

        public static Tweener DOBlendableScaleBy(this Transform target, Vector3 byValue, float duration) =>
            Tweens.BlendableBy(target, byValue, duration, d => target.localScale += d);

        public static Tweener DOBlendableLocalRotateBy(this Transform target, Vector3 byValue, float duration) =>
            Tweens.BlendableBy(target, byValue, duration, d => target.localRotation = target.localRotation * Quaternion.Euler(d));

        // ---- RectTransform ---------------------------------------------------------------

        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration) =>
            Tweens.Vector2To(target, () => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration);

        public static Tweener DOAnchorMin(this RectTransform target, Vector2 endValue, float duration) =>
            Tweens.Vector2To(target, () => target.anchorMin, v => target.anchorMin = v, endValue, duration);

        public static Tweener DOAnchorMax(this RectTransform target, Vector2 endValue, float duration) =>
            Tweens.Vector2To(target, () => target.anchorMax, v => target.anchorMax = v, endValue, duration);

        // ---- UI --------------------------------------------------------------------------

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration) =>
            Tweens.FloatTo(target, () => target.alpha, a => target.alpha = a, endValue, duration);

        public static Tweener DOFade(this Graphic target, float endValue, float duration) =>
            Tweens.FloatTo(target, () => target.color.a, a =>
            {
                Color c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration);

        public static Tweener DOVerticalNormalizedPos(this ScrollRect target, float endValue, float duration) =>
            Tweens.FloatTo(target, () => target.verticalNormalizedPosition,
                v => target.verticalNormalizedPosition = v, endValue, duration);

        // ---- Material, SpriteRenderer, Camera --------------------------------------------

        public static Tweener DOFade(this Material target, float endValue, float duration) =>
            Tweens.FloatTo(target, () => target.color.a, a =>
            {
                Color c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration);

        public static Tweener DOColor(this Material target, Color endValue, float duration) =>
            Tweens.ColorTo(target, () => target.color, c => target.color = c, endValue, duration);

        public static Tweener DOColor(this Material target, Color endValue, string property, float duration) =>
            Tweens.ColorTo(target, () => target.GetColor(property), c => target.SetColor(property, c), endValue, duration);

        public static Tweener DOColor(this SpriteRenderer target, Color endValue, float duration) =>
            Tweens.ColorTo(target, () => target.color, c => target.color = c, endValue, duration);

        public static Tweener DOColor(this Camera target, Color endValue, float duration) =>
            Tweens.ColorTo(target, () => target.backgroundColor, c => target.backgroundColor = c, endValue, duration);
    }
}
