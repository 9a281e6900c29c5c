using UnityEngine;

/// <summary>
/// Gives this renderer's material a random "_Hue" value in 0..1, once at start.
/// </summary>
public class RandomHueShift : MonoBehaviour
{
    private Material _mat;
    // Start is called before the first frame update
    void Start()
    {
        _mat = GetComponent<Renderer>().material;
        _mat.SetFloat("_Hue", Random.Range(0f, 1f));
    }

    private void OnDestroy()
    {
        // Frees the per-object material copy made by .material.
        Destroy(_mat);
    }
}
