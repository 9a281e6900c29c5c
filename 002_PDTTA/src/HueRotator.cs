/*
 * Cycles the "_Hue" shader property over time, on the Renderer's material or on a private copy of
 * a UI Graphic's material.
 */
using UnityEngine;
using UnityEngine.UI;

public class HueRotator : MonoBehaviour
{
    [Tooltip("Hue rotation in degrees/sec")]
    [SerializeField] float _rotationSpeed = 1;

    private static readonly int Hue = Shader.PropertyToID("_Hue");

    Material _mat;

    void Start()
    {
        if (GetComponent<Renderer>() != null)
        {
            _mat = GetComponent<Renderer>().material;
        }
        else if (GetComponent<Graphic>() != null)
        {
            // The copy keeps other graphics that share the material from changing too.
            _mat = new Material(GetComponent<Graphic>().material);
            GetComponent<Graphic>().material = _mat;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (_mat == null)
        {
            return;
        }

        // The property holds a fraction of a turn. It is converted to degrees, advanced by speed
        // times frame time, and converted back. The value is never wrapped, so it keeps growing.
        float hue = _mat.GetFloat(Hue);
        hue *= 360;
        hue += Time.deltaTime * _rotationSpeed;
        hue /= 360;
        _mat.SetFloat(Hue, hue);
    }
}
