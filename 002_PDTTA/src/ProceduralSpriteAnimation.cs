/*
 * Swaps the SpriteRenderer's sprite for a random one from PotentialSprites[ListIndex] at random
 * intervals of DeltaTimeMinMax.x to DeltaTimeMinMax.y seconds. When disabled, it puts back the
 * sprite the renderer had when it was enabled.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(SpriteRenderer))]
public class ProceduralSpriteAnimation : MonoBehaviour
{
    private SpriteRenderer _spriteRenderer;

    private float timer;

    public Vector2 DeltaTimeMinMax;

    public int ListIndex = 0;

    public List<SpriteList> PotentialSprites = new List<SpriteList>();

    private Sprite _spriteBeforeEnable;

    private void Awake(){
        _spriteRenderer = gameObject.GetComponent<SpriteRenderer>();
    }

    private void Start(){
        timer = Time.time;
    }

    private void OnEnable(){
        // Resetting the timer here makes the first swap happen on the next frame after enabling.
        timer = Time.time;
        _spriteBeforeEnable = _spriteRenderer.sprite;
    }

    private void OnDisable(){
        _spriteRenderer.sprite = _spriteBeforeEnable;
    }

    private void Update(){
        if(Time.time > timer){
            // The integer Random.Range excludes its maximum, so any index from 0 to Count-1 can be
            // chosen.
            _spriteRenderer.sprite = PotentialSprites[ListIndex].spriteList[Random.Range(0, PotentialSprites[ListIndex].spriteList.Count)];
            timer = Time.time + GetRandomDeltaTime();
        }
    }

    private float GetRandomDeltaTime(){
        return Random.Range(DeltaTimeMinMax.x, DeltaTimeMinMax.y);
    }
}
