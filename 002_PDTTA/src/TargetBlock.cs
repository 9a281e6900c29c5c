/*
 * View for a target cell. It plays filled and unfilled clips through PlaySingleAnimation, tints
 * the main border and resizes up to four border sprites. _animPlayer is assigned in Start, so the
 * animation methods need Start to have run first.
 */
using System.Collections;
using UnityEngine;
using DG.Tweening;

[RequireComponent(typeof(PlaySingleAnimation))]
public class TargetBlock : MonoBehaviour {

    public Vector2 GridPos;

    public AnimationClip OnFilledAnimation;
    public AnimationClip OnUnFilledAnimation;

    public SpriteRenderer Border;
    public SpriteRenderer InnerBorder;
    public SpriteRenderer MiddleBorder;
    public SpriteRenderer OuterBorder;

    private PlaySingleAnimation _animPlayer;

    // Use this for initialization
    void Start() {
        _animPlayer = GetComponent<PlaySingleAnimation>();
    }

    /// <summary>
    /// Yields whatever PlayAnimation returns, so a caller running this as a coroutine waits for the
    /// filled clip. The unfilled version below does not wait.
    /// </summary>
    public IEnumerator PlayFilledAnimation() {
        yield return _animPlayer.PlayAnimation(OnFilledAnimation);
    }

    public void PlayUnFilledAnimation() {
        _animPlayer.PlayAnimation(OnUnFilledAnimation);
    }

    /// <summary>
    /// Only the main Border is tinted; the other three border sprites keep their colours.
    /// </summary>
    internal void SetColor(Color color) {
        Border.color = color;
    }

    /// <summary>
    /// Border must be assigned. The other three are optional and are skipped when unset.
    /// </summary>
    internal void SetSize(Vector2 size) {
        Border.size = size;
        if (MiddleBorder != null) MiddleBorder.size = size;
        if (InnerBorder != null) InnerBorder.size = size;
        if (OuterBorder != null) OuterBorder.size = size;
    }
}
