/*
 * The UI counterpart of the sprite animator: it swaps an Image's sprite for a random entry of the
 * selected list at random intervals. On disable, it restores the sprite the Image showed when it
 * was enabled.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class ProceduralUIImageAnimation : MonoBehaviour
{
    private Image _image;

    private float timer;

    public Vector2 DeltaTimeMinMax;

    public int ListIndex = 0;

    public List<SpriteList> PotentialSprites = new List<SpriteList>();

    private Sprite _spriteBeforeEnable;

    private void Awake(){
        _image = gameObject.GetComponent<Image>();
    }

    private void Start(){
        timer = Time.time;
    }

    private void OnEnable(){
        timer = Time.time;
        // The sprite is saved on each enable so that any sprite set while the component is off is
        // the one restored.
        _spriteBeforeEnable = _image.sprite;
    }

    private void OnDisable(){
        _image.sprite = _spriteBeforeEnable;
    }

    private void Update(){
        if(Time.time > timer){
            // The interval is drawn again after every swap, so the timing varies from frame to
            // frame.
            _image.sprite = PotentialSprites[ListIndex].spriteList[Random.Range(0, PotentialSprites[ListIndex].spriteList.Count)];
            timer = Time.time + GetRandomDeltaTime();
        }
    }

    private float GetRandomDeltaTime(){
        return Random.Range(DeltaTimeMinMax.x, DeltaTimeMinMax.y);
    }
}
