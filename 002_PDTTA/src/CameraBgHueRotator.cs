using UnityEngine;

[RequireComponent(typeof(Camera))]
public class CameraBgHueRotator : MonoBehaviour {
    [Tooltip("Hue rotation in degrees/sec")]
    public float RotationSpeed = 1f;

    private Camera _cam;

    // Use this for initialization
    void Awake() {
        _cam = GetComponent<Camera>();
    }

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

        float H, S, V;
        Color.RGBToHSV(_cam.backgroundColor, out H, out S, out V);

        // RGBToHSV gives hue in 0..1, and it is scaled to degrees so RotationSpeed applies per
        // second. For example, 0.5 becomes 180, plus 1 gives 181, which is about 0.503.
        H *= 360f;
        H += Time.deltaTime * RotationSpeed;
        H /= 360f;

        _cam.backgroundColor = Color.HSVToRGB(H, S, V);
    }
}
