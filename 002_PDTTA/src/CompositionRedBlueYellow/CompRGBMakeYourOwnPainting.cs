/*
 * Runs the free painting mode. On Start, it builds a painting controller for the player view,
 * configures it for create-your-own play and plays the move indicators' animation before starting.
 * Each player move re-enables color and cross moves, redraws the view and appends a model snapshot
 * to an undo history whose first entry is the starting model. RequestUndoMove restores the
 * second-to-last snapshot and drops the last. Once only the starting model remains, it disables
 * the moves again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace CompositionRedBlueYellow
{
    public class CompRGBMakeYourOwnPainting : MonoBehaviour
    {
        #region Inspector Fields

        [SerializeField] private CompRGBPaintingView _playerView;
        [SerializeField] private CompRGBPuzzleSetupData _paintingSetupData;
        [SerializeField] private PuzzleMoveIndicators _puzzleMoveIndicatorView;
        #endregion

        #region MonoBehaviour
        private void Start()
        {
            Restart();
        }
        #endregion



        #region Internal

        private System.Collections.IEnumerator StartCreating()
        {
            _playerController = new CompRGBPaintingController(_playerView, _paintingSetupData, null);

            // The history is reset and seeded with the starting model, so undo can always return
            // to it.
            _playerHistory.Clear();
            _playerHistory.Add(new CompRGBPaintingModel(_playerController.PaintingModel));



            
            
            _playerController.OnMoveMade += OnPlayerMoveMade;
            _playerController.OnNextMove += OnPlayerNextMove;
            // These plain assignments replace whatever callbacks the controller held, unlike the
            // += subscriptions above.
            _playerController.OnMoveFinished = _playerController.OnMoveFinishedDoNothing;
            _playerController.OnStartPuzzle = _playerController.OnStartPuzzleCreateYourOwnPainting;

            _puzzleMoveIndicatorView.CreateIndicators(_paintingSetupData, _playerController, true);
            // Color and cross moves start disabled and are enabled by the first move.
            _puzzleMoveIndicatorView.EnableColorMoves(false);
            _puzzleMoveIndicatorView.EnableCrossMoves(false);

            _playerView.InitView(_paintingSetupData, true);
            
            _playerView.DrawButtons(_playerController);

            // The puzzle starts only after the indicator animation has finished.
            yield return StartCoroutine(_puzzleMoveIndicatorView.ShowIndicatorsAnimated());
            
            _playerController.StartPuzzle();
            // Highlights the controller's current move once the puzzle is running.
            _puzzleMoveIndicatorView.HighlightIndicator(_playerController.MoveIndex);
        }

        private void OnPlayerNextMove(int moveIndex)
        {
            _puzzleMoveIndicatorView.HighlightIndicator(moveIndex);
        }

        private void OnPlayerMoveMade(int nrOfMoves)
        {
            _puzzleMoveIndicatorView.EnableColorMoves(true);
            _puzzleMoveIndicatorView.EnableCrossMoves(true);
            _playerView.RecreateView();
            AddMoveToUndoHistory();
        }

        private void AddMoveToUndoHistory()
        {
            // One entry per move after the starting model, so the count minus one is the number of
            // moves that can be undone.
            _playerHistory.Add(new CompRGBPaintingModel(_playerController.PaintingModel));
        }

        public void RequestUndoMove()
        {
            // Fewer than two entries means only the starting model is left, or nothing has started
            // yet, so nothing is undone.
            if (_playerHistory.Count < 2)
            {
                Debug.LogError("Requested undo move but there is nothing to undo");
                return;
            }

            // For example, history [start, m1, m2] restores m1 through index ^2, then removing m2
            // leaves [start, m1].
            _playerController.SetModel(new CompRGBPaintingModel(_playerHistory[^2]), true, true);
            // Actions and buttons are rebuilt for the restored model before the indicator follows
            // its move index.
            _playerController.InitMoveActionsAndButtons();
            _puzzleMoveIndicatorView.HighlightIndicator(_playerController.MoveIndex);
            _playerHistory.RemoveAt(_playerHistory.Count-1);
            // Back at the starting model, the moves are disabled as they were at the start.
            if (_playerHistory.Count == 1)
            {
                _puzzleMoveIndicatorView.EnableColorMoves(false);
                _puzzleMoveIndicatorView.EnableCrossMoves(false);
            }
            
            Debug.Log($"Playerhistory contains {_playerHistory.Count} elements");
        }

        private List<CompRGBPaintingModel> _playerHistory = new List<CompRGBPaintingModel>();

        private CompRGBPaintingController _playerController = null;

        public void Restart()
        {
            // Each call starts a fresh setup coroutine, which replaces the controller and resets
            // the history.
            StartCoroutine(StartCreating());
        }
        #endregion
    }
}
