/*
 * Crossing is one grid crossing tile. It stores a TileState, paints its background with a material
 * that BoogieWoogieManager picks for that state and palette, and tints its direction overlays with
 * the palette's player colour. InitCrossing must run before UpdateState or the guidance methods,
 * since both read the palette it stores. PlayCrossingAnimation turns and pulses the snake head as
 * it passes. FlipCrossing spins the background half a turn and swaps to the flipped state midway.
 * All timings scale from the manager's waitAtCrossingDuration.
 */
using System.Collections.Generic;
using System.Linq;
using UnityAtoms;
using UnityEngine;
using DG.Tweening;

public class Crossing : MonoBehaviour {

    [Header("CrossingDetails")]

    [Header("Crossing animation")]
    public GameObject Background;

    /// <summary>
    /// These overlays are hidden on enable, shown by ShowGuidance, and tinted and mirrored by
    /// InitGuidance. Only entries that carry a SpriteRenderer get tinted.
    /// </summary>
    public List<GameObject> DirectionGuidanceOverlays;
    public Sprite DirectionStraight; //straight down, right, left
    public Sprite DirectionAngle; //corner with circle

    /// <summary>
    /// Protected so that VictoryObstacle can set the state directly without going through
    /// UpdateState.
    /// </summary>
    protected MITEVEX.TileState _crossingState;
    public MITEVEX.TileState CrossingState { get { return _crossingState; } }

    /// <summary>
    /// Set only by InitCrossing. InitGuidance reads it before anything else, so it must be assigned
    /// first.
    /// </summary>
    private BWColorPalette _tileColors;

    // Use this for initialization
    void Awake () {
        
	}

    /// <summary>
    /// Every enable starts with all guidance hidden until ShowGuidance(true) is called.
    /// </summary>
    void OnEnable() {

        foreach (var g in DirectionGuidanceOverlays) {
            g.SetActive(false);
        }
    }

    /// <summary>
    /// newRotation is the z-axis turn for the head. It is 0 when the direction is unchanged, ±90
    /// for a side turn and 180 for a reversal. Example: going Left then Up gives -90, and Right
    /// then Up gives +90.
    /// </summary>
    public virtual void PlayCrossingAnimation(BoogieWoogie.Direction prevDir, BoogieWoogie.Direction newDir, GameObject snakeHead, MITEVEX.TileState state) {

        // Defaults that stay in place for any direction pair the switch does not match.
        float newRotation = 0f;
        Sprite newSprite = DirectionAngle;
        switch(prevDir) {
            case BoogieWoogie.Direction.Left:{
                    switch (newDir) {
                        case BoogieWoogie.Direction.Left: {
                                newSprite = DirectionStraight;
                                break;
                            }
                        case BoogieWoogie.Direction.Up:{
                            newRotation = -90;
                            break;
                        }
                        case BoogieWoogie.Direction.Down: {
                            newRotation = 90;
                            break;
                        }
                        case BoogieWoogie.Direction.Right:{
                            newRotation = 180;
                            break;
                        }
                    }
                    break;
                }

            case BoogieWoogie.Direction.Right: {
                    switch(newDir) {
                        case BoogieWoogie.Direction.Right: {
                            newSprite = DirectionStraight;
                            break;
                        }
                        case BoogieWoogie.Direction.Up:{
                            newRotation = 90;
                            break;
                        }
                        case BoogieWoogie.Direction.Down:{
                            newRotation = -90;
                            break;
                        }
                        case BoogieWoogie.Direction.Left:{
                            newRotation = 180;
                            break;
                        }
                    }
                    break;
                }

            case BoogieWoogie.Direction.Up: {
                    switch(newDir) {
                        case BoogieWoogie.Direction.Up: {
                                newSprite = DirectionStraight;
                                newRotation = 0f;
                                break;
                            }
                        case BoogieWoogie.Direction.Left:{
                            newRotation = 90;
                            break;
                        }
                        case BoogieWoogie.Direction.Right:{
                            newRotation = -90;
                            break;
                        }
                        case BoogieWoogie.Direction.Down: {
                            newRotation = 180;
                            break;
                        }
                    }
                    break;
                }
            case BoogieWoogie.Direction.Down:{
                    switch (newDir) {
                        case BoogieWoogie.Direction.Left: {
                            newRotation = -90;
                            break;
                        }
                        case BoogieWoogie.Direction.Right:{
                            newRotation = 90;
                            break;
                        }
                        case BoogieWoogie.Direction.Up: {
                            newRotation = 180;
                            break;
                        }
                        case BoogieWoogie.Direction.Down:{
                            newSprite = DirectionStraight;
                            newRotation = 0f;
                            break;
                        }
                    }
                    break;
                }
        }

        // Start a turning around animation

        Vector3 scaleByAmount = transform.localScale * 0.25f;

        // With an unchanged direction, only the clockwise and counter-clockwise blocks animate.
        // The head rocks 90° one way and then back, for a net rotation of zero. Every other state
        // plays nothing here.
        if (prevDir == newDir) {
            if(state == MITEVEX.TileState.ClockWiseBlock) {
                Sequence animation = DOTween.Sequence();
                animation.Join(snakeHead.transform.DOBlendableLocalRotateBy(new Vector3(0f, 0f, -90f), BoogieWoogieManager.instance.waitAtCrossingDuration));
                animation.Append(snakeHead.transform.DOBlendableLocalRotateBy(new Vector3(0f, 0f, 90), BoogieWoogieManager.instance.waitAtCrossingDuration)).SetEase(Ease.InOutSine);
                return;
            }
            if(state == MITEVEX.TileState.CounterClockWiseBlock) {
                Sequence animation = DOTween.Sequence();
                animation.Join(snakeHead.transform.DOBlendableLocalRotateBy(new Vector3(0f,0f, 90), BoogieWoogieManager.instance.waitAtCrossingDuration));
                animation.Append(snakeHead.transform.DOBlendableLocalRotateBy(new Vector3(0f,0f, -90), BoogieWoogieManager.instance.waitAtCrossingDuration)).SetEase(Ease.InOutSine);
                return;
            }

        } else {

            // On a real turn, the head rotates by newRotation over the full wait duration.
            // Meanwhile the tile and the head each grow by a quarter of the tile's own local scale
            // during the first half, then shrink back by the same amount. Example: a duration of
            // 0.4 s gives 0.2 s up and 0.2 s down. Blendable tweens add relative amounts, so they
            // can overlap with other tweens on the same transforms.
            Sequence rotateAnimation = DOTween.Sequence();
            rotateAnimation
                .Join(snakeHead.transform.DOBlendableLocalRotateBy(new Vector3(0f, 0f, newRotation), BoogieWoogieManager.instance.waitAtCrossingDuration))
                .SetEase(Ease.OutSine);

            Sequence growWidthAnimation = DOTween.Sequence();
            growWidthAnimation
                .Append(transform.DOBlendableScaleBy(scaleByAmount, BoogieWoogieManager.instance.waitAtCrossingDuration * 0.5f).SetEase(Ease.OutSine)) //up
                .Join(snakeHead.transform.DOBlendableScaleBy(scaleByAmount, BoogieWoogieManager.instance.waitAtCrossingDuration * 0.5f).SetEase(Ease.OutSine))
                .Append(transform.DOBlendableScaleBy(-scaleByAmount, BoogieWoogieManager.instance.waitAtCrossingDuration * 0.5f).SetEase(Ease.InSine)) //down
                .Join(snakeHead.transform.DOBlendableScaleBy(-scaleByAmount, BoogieWoogieManager.instance.waitAtCrossingDuration * 0.5f).SetEase(Ease.InSine));
        }

    }

    // Update is called once per frame
    void Update () {
		
	}


    /// <summary>
    /// Destroys the whole crossing GameObject, not just this component.
    /// </summary>
    public void DestroyMyself() {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// The palette is read before the state check. Tunnel, BounceBlock and Victory then return
    /// without touching the overlays. Any other state tints every overlay sprite with the player
    /// colour and mirrors it on X only for ClockWiseBlock.
    /// </summary>
    private void InitGuidance() {
        Color lerpColor = _tileColors.PlayerColor.Value;

        if (_crossingState == MITEVEX.TileState.Tunnel || _crossingState == MITEVEX.TileState.BounceBlock || _crossingState == MITEVEX.TileState.Victory) {
            return;
        }

        foreach (var v in DirectionGuidanceOverlays.Select(element => element.GetComponent<SpriteRenderer>()).Where(sprite => sprite != null)) {
            v.color = lerpColor;
            if (_crossingState == MITEVEX.TileState.ClockWiseBlock) {
                v.flipX = true;
            }
            else {
                v.flipX = false;
            }
        }
    }

    /// <summary>
    /// Tunnel and BounceBlock always end with every overlay hidden, whatever the argument says. All
    /// other states, Victory included, follow show.
    /// </summary>
    public void ShowGuidance(bool show) {
        // quite hacky!
        if (_crossingState == MITEVEX.TileState.Tunnel) {
            foreach (var o in DirectionGuidanceOverlays) {
                o.SetActive(false);
            }
            return;
        } else if (_crossingState == MITEVEX.TileState.BounceBlock) {
            foreach (var o in DirectionGuidanceOverlays) {
                o.SetActive(false);
            }
            return;
        }

        foreach (var o in DirectionGuidanceOverlays) {
            o.SetActive(show);
        }
    }

    /// <summary>
    /// Virtual entry point: it stores the palette first, because UpdateState and InitGuidance both
    /// need it.
    /// </summary>
    public virtual void InitCrossing(MITEVEX.TileState crossingState, BWColorPalette detailsTileColors) {
        _tileColors = detailsTileColors;
        UpdateState(crossingState);
    }

    /// <summary>
    /// Replaces the Background renderer's material with the manager's material for the new state,
    /// then reapplies the guidance tint and mirroring for that state.
    /// </summary>
    public void UpdateState(MITEVEX.TileState crossingState) {
        _crossingState = crossingState;
        var mat = BoogieWoogieManager.instance.GetCrossingMaterial(crossingState, _tileColors);
        Background.GetComponent<Renderer>().material = mat;

        InitGuidance();
    }

    /// <summary>
    /// The flipped state is worked out before anything animates. The background grows by a quarter
    /// over the first half while rotating 90° about X. At that edge-on moment, UpdateState swaps
    /// the material so the change is not seen. It then rotates the other 90° while shrinking back,
    /// starting at scaleUpSeconds. Example: a duration of 0.4 s gives a swap at 0.2 s and an end at
    /// 0.4 s.
    /// </summary>
    public virtual void FlipCrossing() {
        var actualState = CrossingState;
        var flippedState = FlipState(actualState);

        // The amount comes from the crossing root's scale but is applied to Background only.
        var scaleByAmount = transform.localScale * 0.25f;

        var scaleDownSeconds = BoogieWoogieManager.instance.waitAtCrossingDuration * 0.5f;
        var scaleUpSeconds = scaleDownSeconds;
        var rotateSeconds = BoogieWoogieManager.instance.waitAtCrossingDuration * 1f;


        // Play Rotation animation

        Sequence rotateAnimation = DOTween.Sequence();
        rotateAnimation
            .Append(Background.transform.DOBlendableScaleBy(scaleByAmount, scaleDownSeconds).SetEase(Ease.OutSine)) //down
            .Join(Background.transform.DOBlendableLocalRotateBy(new Vector3(90f, 0f, 0f), rotateSeconds * 0.5f).OnComplete(() => UpdateState(flippedState)).SetEase(Ease.InSine)) // rotate and update immediately when we're 90 degrees due to animation.
            .Append(Background.transform.DOBlendableLocalRotateBy(new Vector3(90f, 0f, 0f), rotateSeconds * 0.5f).SetEase(Ease.OutSine)) // quickly finish by rotating the remaining 90 degrees
            .Insert(scaleUpSeconds, Background.transform.DOBlendableScaleBy(-scaleByAmount, scaleUpSeconds).SetEase(Ease.InSine)); //up

        // This runs at once, still with the old state. The tween's UpdateState call runs
        // InitGuidance again later with the flipped state.
        InitGuidance();
    }

    /// <summary>
    /// Pairs BounceBlock with Tunnel and ClockWise with CounterClockWise, and maps Victory to
    /// itself, so flipping twice restores the state. Any other state logs an error and returns
    /// None.
    /// </summary>
    public static MITEVEX.TileState FlipState(MITEVEX.TileState state) {
        switch (state) {
            case MITEVEX.TileState.BounceBlock:
                return MITEVEX.TileState.Tunnel;
            case MITEVEX.TileState.ClockWiseBlock:
                return MITEVEX.TileState.CounterClockWiseBlock;
            case MITEVEX.TileState.CounterClockWiseBlock:
                return MITEVEX.TileState.ClockWiseBlock;
            case MITEVEX.TileState.Tunnel:
                return MITEVEX.TileState.BounceBlock;
            case MITEVEX.TileState.Victory:
                return MITEVEX.TileState.Victory;
        }
        Debug.LogError("[FlipState] Trying to flip state " + state + "? Investigate.");
        return MITEVEX.TileState.None;
    }
}
