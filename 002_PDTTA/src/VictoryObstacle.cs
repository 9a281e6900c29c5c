/*
 * Victory variant of Crossing. It sets its state to Victory directly and applies the manager's
 * material to its own border sprite. Flipping does nothing, and passing through plays a head
 * wiggle instead of a turn.
 */
using DG.Tweening;
using UnityEngine;

public class VictoryObstacle : Crossing
{
    [SerializeField]
    private SpriteRenderer _border;

    /// <summary>
    /// This bypasses InitCrossing and UpdateState, so the Background material and the guidance
    /// overlays are left untouched and _tileColors stays unset.
    /// </summary>
    public void InitVictory(Vector2 size, BWColorPalette colorPalette) {
        _crossingState = MITEVEX.TileState.Victory;
        Material mat = BoogieWoogieManager.instance.GetCrossingMaterial(_crossingState, colorPalette);
        _border.material = mat;
        _border.size = size;
    }

    /// <summary>
    /// Empty override, so a victory tile never flips or changes state.
    /// </summary>
    public override void FlipCrossing() {
    }

    /// <summary>
    /// The head tilts -45° while shrinking by 30% of its own scale over half the duration, then
    /// tilts back +45° while regrowing, for a net change of zero. Example: a duration of 0.4 s and
    /// a head scale of 1 go to 0.7 by 0.2 s and back to 1 by 0.4 s.
    /// </summary>
    public override void PlayCrossingAnimation(BoogieWoogie.Direction prevDir, BoogieWoogie.Direction newDir, GameObject snakeHead, MITEVEX.TileState state) {
        Vector3 scaleByAmount = snakeHead.transform.localScale * 0.3f;

        Sequence rotateAnimation = DOTween.Sequence();
        float growWidthSeconds = BoogieWoogieManager.instance.waitAtCrossingDuration * 0.5f;
        rotateAnimation
            .Append(snakeHead.transform.DOBlendableLocalRotateBy(new Vector3(0f, 0f, -45f), growWidthSeconds)).SetEase(Ease.OutCubic)
            .Join(snakeHead.transform.DOBlendableScaleBy(-scaleByAmount, growWidthSeconds).SetEase(Ease.OutCubic))
            .Append(snakeHead.transform.DOBlendableLocalRotateBy(new Vector3(0f, 0f, 45f), growWidthSeconds)).SetEase(Ease.InCubic)
            .Join(snakeHead.transform.DOBlendableScaleBy(scaleByAmount, growWidthSeconds).SetEase(Ease.InCubic));
    }
}
