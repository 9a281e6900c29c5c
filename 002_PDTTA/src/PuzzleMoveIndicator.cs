/*
 * Visual for a single puzzle move in the move list. SetupType stores the move and tints the
 * background for color moves. SetMaterial then assigns the background material and applies
 * color-blind shader values, and it reads the stored move, so SetupType must come first. Highlight
 * toggles a highlight object, optionally tweens the scale and switches the preview animation.
 */
using DG.Tweening;
using UnityAtoms.BaseAtoms;
using UnityEngine;

public class PuzzleMoveIndicator : MonoBehaviour
{
    [SerializeField] private GameObject _highlightView;
    private CompRGBPuzzleMove _moveType;
    public CompRGBPuzzleMove MoveType => _moveType;

    [SerializeField] private SpriteRenderer _bg;

    private Vector3 _baseScale;
    private bool _baseScaleSet;

    private Animator _animator;
    private bool _isAnimatorNotNull;

    private void Awake()
    {
        _animator = GetComponentInChildren<Animator>();
        _isAnimatorNotNull = _animator != null;
    }

    public void Highlight(bool highlight,float scale,bool animated)
    {
        // The first scale seen is kept as the base, so repeated calls scale from it instead of
        // compounding: with base 1, scale 1.2 gives 1.2, and a later 1.0 returns it to 1.
        if (!_baseScaleSet)
        {
            _baseScale = transform.localScale;
            _baseScaleSet = true;
        }
        
        if (_highlightView != null)
        {
            _highlightView.SetActive(highlight);

        }

        if (animated)
        {
            transform.DOScale(_baseScale * scale, 0.3f).SetEase(Ease.OutBack);
        }

        if (_isAnimatorNotNull)
        {
            // Both triggers are reset first so a pending trigger from an earlier call cannot fire
            // after the new one.
            _animator.ResetTrigger("PlayPreview");
            _animator.ResetTrigger("StopAndReset");
            _animator.SetTrigger( highlight ? "PlayPreview" : "StopAndReset");
        }
    }

    public void SetupType(CompRGBPuzzleMove move)
    {
        // The move is stored even when there is no background, so MoveType and the filters that
        // rely on it still work.
        _moveType = move;

        if (_bg == null)
        {
            return;
        }

        if (_moveType is CompRGBColorMove colorMove)
        {
            _bg.color = colorMove.Color.Value;
        }
    }

    public void SetMaterial(Material mat, BoolVariable gameSettingsColorBlindModeEnabled)
    {
        if (_bg != null)
        {
            _bg.material = mat;
            UpdateColorBlindMaterial(gameSettingsColorBlindModeEnabled.Value);
        }
    }

    public void UpdateColorBlindMaterial(bool colorBlindEnabled)
    {
        if (_bg == null)
        {
            return;
        }

        if (_moveType is CompRGBColorMove colorMove)
        {
            CompRGBPaintingView.SetColorBlindShaderVars(colorMove.Color, _bg.material, colorBlindEnabled);
        }
    }
}
