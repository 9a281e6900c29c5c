/*
 * Gives this object's renderer its own material copy and sets one named color property to a random
 * HSV color drawn from the serialized min/max ranges.
 */
using UnityEngine;
using Random = UnityEngine.Random; 

public class RandomColorShaderVar : MonoBehaviour
{
    private Material _mat;
    [SerializeField]
    private string _shaderVar;
    private int _shaderVarID;
    [SerializeField]
    private Vector2 _hueMinMax;
    [SerializeField]
    private Vector2 _satMinMax;
    [SerializeField]
    private Vector2 _brightnessMinMax;
    [SerializeField]
    private Vector2 _alphaMinMax;

    // Start is called before the first frame update
    void Start()
    {
        _shaderVarID = Shader.PropertyToID(_shaderVar);
        // Renderer.material returns a per-object instance, which is why OnDestroy destroys it.
        _mat = GetComponent<Renderer>().material;

        Color c = Random.ColorHSV(_hueMinMax.x, _hueMinMax.y, _satMinMax.x, _satMinMax.y, _brightnessMinMax.x,
            _brightnessMinMax.y, _alphaMinMax.x, _alphaMinMax.y);
        _mat.SetColor(_shaderVarID, c);
    }

    private void OnDestroy()
    {
        Destroy(_mat);
    }
}
