/*
 * Shows or hides the sprite by toggling its SpriteRenderer, which is cached in Awake.
 */
using UnityEngine;

public class RedTree_Wall : MonoBehaviour
{
    private SpriteRenderer spriteRend;
    void Awake()
    {
        spriteRend = GetComponent<SpriteRenderer>();  
    }

    void Start()
    {
        
    }

    void Update()
    {
        
    }

    public void Show(bool show)
    {
        spriteRend.enabled = show;
    }
}
