/*
 * Fits the orthographic camera so its visible width equals Width, optionally keeping at least
 * MinHeight visible. It recalculates only when the aspect changes, or when an inspector edit or a
 * ForceARFix call forces it.
 */
using UnityEngine;
using UnityEngine.Serialization;

[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
public class ForceScreenWidth : MonoBehaviour
{
    [SerializeField]
    private bool _checkWidth = true;


    private float AR;

    public float Width = 12f;

    [FormerlySerializedAs("_checkHeight")] [SerializeField]
    private bool _checkMinHeight;

    [FormerlySerializedAs("Height")] public float MinHeight;

    private Camera _camera;


    private void Start()
    {
        _camera = GetComponent<Camera>();
        AR = _camera.aspect;
        ChangeCamSize();
    }

    void Update()
    {
        // AR caches the last aspect, so unchanged frames skip the resize.
        if (_camera.aspect != AR)
            ChangeCamSize();
    }


    void OnValidate()
    {
        // Inspector edits can arrive before Start, so ForceARFix fetches the camera again itself.
        ForceARFix();
    }

    // use this if you changed the screens position during runtime, to force a update.
    public void ForceARFix()
    {
        _camera = GetComponent<Camera>();

        AR = _camera.aspect;
        ChangeCamSize();
    }

    void ChangeCamSize()
    {
        var temp = _camera.aspect;
        AR = temp;

        var height = 0f;
        if (_checkWidth)
            height = Width / AR * .5f;

        // The expression reduces to MinHeight / 2. For example, with Width 12 and AR 2 the height
        // is 3, and with MinHeight 10 it is raised to 5.
        if (_checkMinHeight && height < MinHeight * .5f)
            height = MinHeight * AR * .5f / AR;


        _camera.orthographicSize = height;
    }
}  //End of class
