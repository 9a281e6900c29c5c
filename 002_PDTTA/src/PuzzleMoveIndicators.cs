/*
 * Builds and manages the row of move indicators for a puzzle. CreateIndicators rebuilds the
 * indicator list from the setup data. In interactive mode it adds click buttons that choose a move
 * on the player controller. Otherwise it draws a connector from the first indicator to the last.
 * The other methods work on that same list: animated appearance, highlighting one entry,
 * refreshing color-blind materials and showing or hiding color and cross line moves.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CompositionRedBlueYellow;
using BrilaNex.Core;
using UnityAtoms.BaseAtoms;
using DG.Tweening;
using UnityEngine;

public class PuzzleMoveIndicators : MonoBehaviour
{
    #region Fields

    private List<PuzzleMoveIndicator> _moveIndicators = new List<PuzzleMoveIndicator>();

    [SerializeField] private float _highlightedScale;

    [SerializeField] private float _unhiglightedScale;

    [Header("Layout")] [SerializeField] private FlexibleGridLayoutNonUI _layout;

    [SerializeField] private GameObject _moveIndicatorConnectorPrefab;

    private GameObject _connector;

    [SerializeField] private CompRGBVisualSetupData _visualSetupData;

    [SerializeField] private float _appearDuration;
    [SerializeField] private float _appearInterval;

    public float AppearDuration
    {
        get => _appearDuration;
        set => _appearDuration = value;
    }

    public float AppearInterval
    {
        get => _appearInterval;
        set => _appearInterval = value;
    }
    #endregion

    [SerializeField] private Material _colorIndicatorMaterial;

    [SerializeField] private CompRGBGameSettings _gameSettings;

    [SerializeField] private IntUnityEvent OnMoveIndicatorClicked;

    #region Methods

    public void CreateIndicators(CompRGBPuzzleSetupData setupData, CompRGBPaintingController playerController,
        bool interactive)
    {
        // Unity's Destroy only takes effect at the end of the frame, so detaching all children
        // keeps the old objects out of the layout recalculated below.
        _moveIndicators.DestroyGameObjectsAndClear<PuzzleMoveIndicator>();
        Destroy(_connector);

        transform.DetachChildren();

        CompRGBPuzzleMoveSet moves = setupData.Moves;
        List<CompRGBPuzzleMove> createdForMoveType = new List<CompRGBPuzzleMove>();

        for (int m = 0; m < setupData.Moves.Count; m++)
        {
            CompRGBPuzzleMove move = moves[m];
            // In interactive mode each distinct move asset gets one indicator: moves [A, B, A]
            // give indicators for A and B, with A's button choosing move 0. The indicator list can
            // therefore be shorter than the move set, and its positions need not match move
            // indices.
            if (interactive && createdForMoveType.Contains(move))
            {
                continue;
            }

            GameObject go = Instantiate(move.MoveIndicatorPrefab, transform, false);
            if (interactive)
            {
                go.AddComponent<BoxCollider2D>();
                Button3D button3D = go.AddComponent<Button3D>();
                // Copied because the lambda would otherwise capture the loop variable m itself
                // rather than this iteration's value.
                int localMove = m;
                button3D.AddListener(() =>
                {
                    FMODUnity.RuntimeManager.PlayOneShot("event:/Sound Design/Main & UI/Button YES");
                    playerController.SetNextMove(localMove);
                    OnMoveIndicatorClicked?.Invoke(localMove);
                });
            }

            PuzzleMoveIndicator indicator = go.GetComponent<PuzzleMoveIndicator>();

            indicator.SetupType(move);
            // Each indicator gets its own material copy, so its color-blind shader values do not
            // change the other indicators.
            indicator.SetMaterial(new Material(_colorIndicatorMaterial), GlobalGameSettings.Instance.ColorBlindModeEnabled);
            createdForMoveType.Add(move);
            _moveIndicators.Add(indicator);
        }

        // Positions must be laid out before the connector reads the first and last indicator
        // positions.
        _layout.RecalculateLayout();

        if (!interactive)
        {
            // At least one move is required here. With the first indicator at (0,0) and the last
            // at (0,-4), the connector sits at (0,-2), is 4 long and is 12% of a cell wide.
            Vector3 firstPos = _moveIndicators[0].transform.localPosition;
            Vector3 lastPos = _moveIndicators[_moveIndicators.Count - 1].transform.localPosition;
            Vector3 centerPos = (lastPos + firstPos) * 0.5f;
            _connector = Instantiate(_moveIndicatorConnectorPrefab, transform);
            float width = _layout.CellSize.x * 0.12f;
            Vector3 scale = new Vector3(width, Vector3.Distance(lastPos, firstPos), 1f);
            _connector.transform.localPosition = centerPos;
            _connector.transform.localScale = scale;
        }

        // Starts every indicator unhighlighted without a scale tween.
        UnhighlightAll(false);
    }

    public IEnumerator ShowIndicatorsAnimated()
    {
        Tweener tweener = null;
        for (int i = 0; i < _moveIndicators.Count; i++)
        {
            // Each indicator grows from zero after a delay of i times the interval: with an
            // interval of 0.1 and 4 indicators, the delays are 0, 0.1, 0.2 and 0.3. All tweens
            // share one duration, so the last one finishes last and is the only one awaited. With
            // an empty list, nothing is awaited.
            tweener = _moveIndicators[i].transform.DOScale(Vector3.zero, _appearDuration)
                .From().SetDelay(i*_appearInterval).SetEase(Ease.OutBack);
        }

        yield return tweener?.WaitForCompletion();
    }

    public void HighlightIndicator(int index)
    {
        // The index refers to the indicator list, not to the move set, and out-of-range values are
        // ignored.
        if (index < 0 || index >= _moveIndicators.Count)
            return;

        UnhighlightAll(true);

        _moveIndicators[index].Highlight(true,_highlightedScale,true);
    }

    private void UnhighlightAll(bool animated)
    {
        for (var i = 0; i < _moveIndicators.Count; i++)
        {
            _moveIndicators[i].Highlight(false, _unhiglightedScale,animated);
        }
    }

    #region Event Handling

    public void OnColorBlindModeEnabledChanged(bool colorBlindEnabled)
    {
        foreach (PuzzleMoveIndicator indicator in _moveIndicators)
        {
            indicator.UpdateColorBlindMaterial(colorBlindEnabled);
        }
    }

    public void EnableColorMoves(bool enable)
    {
        foreach (PuzzleMoveIndicator moveType in _moveIndicators)
        {
            if (moveType.MoveType is CompRGBColorMove)
            {
                moveType.gameObject.SetActive(enable);
            }
        }
    }

    public void EnableCrossMoves(bool enable)
    {
        foreach (PuzzleMoveIndicator moveType in _moveIndicators)
        {
            // Shows or hides only the left-right and up-down line move indicators.
            if (moveType.MoveType is CompRGBLineMoveLeftRight or CompRGBLineMoveUpDown)
            {
                moveType.gameObject.SetActive(enable);
            }
        }
    }

    #endregion

    #endregion
}
