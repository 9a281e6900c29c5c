/*
 * Animates a two-point LineRenderer growing from its start point to its original end point. The
 * constructor reads both points and collapses the end onto the start, so the line must already
 * hold its final endpoints when the animator is built.
 */
using System.Threading;
using System.Threading.Tasks;
using DG.Tweening;
using UnityEngine;

public class StraightLineAnimator
{
    #region Fields

    private LineRenderer _line;
    private Vector3 _endPos;
    private Vector3 _startPos;
    private Ease _ease;
    private float _duration;

    #endregion

    public StraightLineAnimator(LineRenderer line, float duration, Ease ease)
    {
        _line = line;
        _duration = duration;
        _ease = ease;
        _startPos = _line.GetPosition(0);
        _endPos = _line.GetPosition(1);
        _line.SetPosition(1, _startPos);
    }

    #region Methods

    private void UpdateLine(float newValue)
    {
        Vector3 endPosition = Vector3.Lerp(_startPos, _endPos, newValue);
        _line.SetPosition(1, endPosition);
    }

    public async Task Start(CancellationToken cancellationToken)
    {
        // Tweens from 0 to 1 over the duration, with each value lerping the end point, and can be
        // awaited or cancelled through the token.
        await DOTween.To(UpdateLine, 0f, 1f, _duration).SetEase(_ease).AsyncWaitForCompletion(cancellationToken);
    }

    #endregion
}
