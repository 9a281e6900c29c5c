/*
 * Switches a painting's backdrop between a square version and a lozenge version, starting with the
 * square on Awake. An optional touch-trigger object is reshaped to match whichever backdrop is
 * active.
 */
using UnityEngine;

public class CompRGBPaintingBackground : MonoBehaviour
{
    [SerializeField] private Transform _lozangeBg;
    [SerializeField] private Transform _squareBg;
    [SerializeField] private GameObject _pleaseDontTouchColliderEventTrigger;

    private void Awake()
    {
        ActivateSquareBg();
    }

    public void ActivateLozangeBg()
    {
        _lozangeBg.gameObject.SetActive(true);
        _squareBg.gameObject.SetActive(false);
        if (_pleaseDontTouchColliderEventTrigger != null)
        {
            // Rotating by -45 degrees and scaling by 1/√2, about 0.707, turns a unit square into a
            // diamond whose corners touch the original square's edge midpoints.
            _pleaseDontTouchColliderEventTrigger.transform.localScale = Vector3.one * (1f / Mathf.Sqrt(2f));
            _pleaseDontTouchColliderEventTrigger.transform.localRotation = Quaternion.Euler(0,0, -45);
        }
    }
    
    public void ActivateSquareBg()
    {
        _lozangeBg.gameObject.SetActive(false);
        _squareBg.gameObject.SetActive(true);
        if (_pleaseDontTouchColliderEventTrigger != null)
        {
            // Restores the identity transform so the trigger covers the square backdrop again.
            _pleaseDontTouchColliderEventTrigger.transform.localScale = Vector3.one;
            _pleaseDontTouchColliderEventTrigger.transform.localRotation = Quaternion.identity;
        }
    }
}
