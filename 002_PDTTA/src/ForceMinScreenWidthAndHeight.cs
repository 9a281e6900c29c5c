/*
 * Sets the orthographic size every frame, in edit mode as well as play mode, so the view always
 * covers at least MinWidth by MinHeight world units.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
public class ForceMinScreenWidthAndHeight : MonoBehaviour
{
    public float MinWidth = 12f;
    public float MinHeight = 12f;

    private float AR;
    private Camera _camera;
    private void Start()
    {
        _camera = GetComponent<Camera>();
        AR = _camera.aspect;
        ChangeCamSize();
    }


    void Update()
    {

        var temp = _camera.aspect;
        AR = temp;

        ChangeCamSize();

    }

    void ChangeCamSize()
    {

        var heightSize = MinHeight / 2f;
        // The orthographic size is half the visible height, and the visible width equals twice the
        // size times the aspect.
        var widthSize = MinWidth / AR / 2f;

        // For example, with aspect 1.5 and both minimums at 12, the candidates are 6 and 4, so the
        // size is 6 and the view shows 18 by 12.
        var height = Mathf.Max(heightSize, widthSize);
        _camera.orthographicSize = height;
    }
}
