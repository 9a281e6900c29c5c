/*
 * Each frame limits the horizontal velocity of the ScrollRect on this object: speeds under
 * XMinMax.x become 0, speeds over XMinMax.y are capped, and the sign and the vertical velocity are
 * kept.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(ScrollRect))]
public class ClampScrollVelocity : MonoBehaviour
{
    private ScrollRect _scrollRect;
    public Vector2 XMinMax;

    private void Awake() {
        _scrollRect = GetComponent<ScrollRect>();
    }

    void Start()
    {
        
    }

    void Update()
    {
        // Example with XMinMax (50, 400): a velocity.x of -30 becomes 0, -600 becomes -400, and
        // 200 stays 200; a velocity.x of exactly zero is left untouched.
        float absVX = Mathf.Abs(_scrollRect.velocity.x);
        if (_scrollRect.velocity.x < 0f) {
            float negatedClampedVX = 0;
            if (absVX < XMinMax.x) {
                negatedClampedVX = 0;
            } else {
                negatedClampedVX = -Mathf.Clamp(absVX, XMinMax.x, XMinMax.y);
            }
            _scrollRect.velocity = new Vector2(negatedClampedVX, _scrollRect.velocity.y);
        }
        else if (_scrollRect.velocity.x > 0f) {
            float negatedClampedVX = 0;
            if (absVX < XMinMax.x) {
                negatedClampedVX = 0;
            } else {
                negatedClampedVX = Mathf.Clamp(absVX, XMinMax.x, XMinMax.y);
            }
            _scrollRect.velocity = new Vector2(negatedClampedVX, _scrollRect.velocity.y);
        }
    }
}
