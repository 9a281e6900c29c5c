using UnityEngine;

public class ScrollLoop : MonoBehaviour {
    public float ScrollSpeed = -5.0f;
    
    private Vector2 _startPos;

    // Use this for initialization
    void OnEnable() {
        // The start point is captured on each enable. Assigning the Vector2 sum to position later
        // sets z to 0.
        _startPos = transform.position;
    }

    // Update is called once per frame
    void Update() {
        // Repeat keeps the offset in [0,20) even for negative speeds. With -5 the offset starts
        // near 20, falls by 5 per second to 0, then jumps back to near 20.
        float newPos = Mathf.Repeat(Time.time * ScrollSpeed, 20);
        transform.position = _startPos + Vector2.right * newPos;
    }
}
