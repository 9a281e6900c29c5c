using UnityEngine;

/// <summary>
/// Makes an object pulse in scale while the component is enabled: the scale swings around the
/// scale it had when enabled, and is put back when disabled.
/// </summary>
public class Pulsate : MonoBehaviour
{
    [SerializeField] private float _amount = 0.1f;
    [SerializeField] private float _pulsesPerSecond = 1.5f;

    private Vector3 _baseScale;
    private float _startTime;

    private void OnEnable()
    {
        _baseScale = transform.localScale;
        _startTime = Time.time;
    }

    private void Update()
    {
        float phase = (Time.time - _startTime) * _pulsesPerSecond * 2f * Mathf.PI;
        transform.localScale = _baseScale * (1f + _amount * Mathf.Sin(phase));
    }

    private void OnDisable()
    {
        transform.localScale = _baseScale;
    }
}
