/*
 * Shows or hides the in-game HUD as one group by passing the same flag to the Show method of each
 * of its five serialized controls.
 */
using UnityEngine;

public class BWHUDRoot : MonoBehaviour
{
    [SerializeField] private BWRestartButton _restartBtn;
    [SerializeField] private BWUndoButton _undoBtn;
    [SerializeField] private BWToggleOverlayButton _toggleOverlayBtn;
    [SerializeField] private BWHintButton _hintBtn;
    [SerializeField] private BWMovesLeftCounter _movesLeftCounter;

    public void ShowHud(bool value)
    {
        _restartBtn.Show(value);
        _undoBtn.Show(value);
        _toggleOverlayBtn.Show(value);
        _hintBtn.Show(value);
        _movesLeftCounter.Show(value);
    }
}
