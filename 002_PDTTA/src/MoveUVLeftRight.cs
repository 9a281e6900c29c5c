using UnityEngine;

[RequireComponent(typeof(MeshRenderer))]
public class MoveUVLeftRight : MonoBehaviour
{
    public float MoveSpeed = 1f;

    private MeshRenderer meshRenderer;

    private Vector2 offset;

    private void Awake()
    {
        meshRenderer = GetComponent<MeshRenderer>();
        // Scrolling starts from the material's existing offset.
        offset = meshRenderer.material.mainTextureOffset;
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Scrolls along u only, at MoveSpeed units per second.
        offset += new Vector2(Time.deltaTime * MoveSpeed, 0f);
        meshRenderer.material.mainTextureOffset = offset;
    }
}
