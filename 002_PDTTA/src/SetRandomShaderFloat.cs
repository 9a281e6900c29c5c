/*
 * Sets a shader float once at start to a value from SWRandom.RangeMinMax over _randomRange,
 * multiplied by _randomRangeScale.
 */
using BrilaNex.Core;
using UnityEngine;

public class SetRandomShaderFloat : MonoBehaviour
{
    [SerializeField] private string _shaderVariableRef;
    [SerializeField] private Vector2 _randomRange;
    [SerializeField] private float _randomRangeScale;
    void Start()
    {
        // Going through Renderer.material gives this renderer its own material instance, so each
        // object keeps its own value.
        GetComponent<Renderer>().material?.SetFloat(_shaderVariableRef, SWRandom.RangeMinMax(_randomRange) * _randomRangeScale);
    }
}
