/*
 * Animates a flower on a stem: child 0 is the stem, a sized SpriteRenderer whose height is
 * tweened, and child 1 is the flower head. StartGrowing places the head at the final height and
 * grows the stem from 0. When the stem is done, the head appears with a random rotation and the
 * appear animation. OnPickup makes the stem opaque again, shrinks it to 0, plays the pickup
 * animation and notifies RedTreeManager. OnPickupDone destroys the object, and Hide turns both
 * sprites transparent and stops the Animator.
 */
using UnityEngine;

public class Dahlia : MonoBehaviour
{
    GameObject branch;
    GameObject flower;

    Animator _animator;

    void Awake()
    {
        // Relies on child order: index 0 must be the stem and index 1 the head. Both start hidden.
        branch = transform.GetChild(0).gameObject;
        flower = transform.GetChild(1).gameObject;
        branch.SetActive(false);
        flower.SetActive(false);

        _animator = GetComponent<Animator>();
    }

    public void StartGrowing(float height, float duration)
    {
        flower.SetActive(false);
        Vector3 flowerPos = transform.position;
        // The head is moved to its final height before growth starts, but stays inactive until
        // OnGrowingDone.
        flowerPos.y += height;
        flower.transform.position = flowerPos;
        // Tweens from 0 to height, and OnGrowing resizes the stem at each step.
        Pixelplacement.Tween.Value(0, height, (x) => OnGrowing(x), duration, 0, null, Pixelplacement.Tween.LoopType.None, null, () => OnGrowingDone(), true);
    }

    public void OnPickup(float duration){
        _animator.enabled = true;
        Vector3 flowerPos = flower.transform.localPosition;
        flowerPos.y = -1f;

        SpriteRenderer branchSR = branch.GetComponent<SpriteRenderer>();
        Color color = branchSR.color;
        // Alpha is set back to 1 because Hide may have left it at 0.
        color.a = 1f;
        branchSR.color = color;
        // Shrinks the stem from its current sprite height to 0 over the given duration.
        Pixelplacement.Tween.Value(branchSR.size.y, 0, (x) => OnGrowing(x), duration, 0, null, Pixelplacement.Tween.LoopType.None, null, null, true);
        _animator.Play("DahliaPickup");
        RedTreeManager.instance.OnDahliaPickup();
    }

    void OnGrowing(float height)
    {
        // Activating the stem at each step makes it appear once growth begins, since Awake hid it.
        branch.SetActive(true);
        SpriteRenderer branchSR = branch.GetComponent<SpriteRenderer>();
        branchSR.size = new Vector2(branchSR.size.x, height);
    }

    void OnGrowingDone()
    {
        flower.transform.localRotation = Quaternion.Euler(0,0,Random.Range(0f,360f));
        flower.SetActive(true);
        _animator.Play("DahliaAppear");
    }

    public void OnPickupDone()
    {
        Destroy(gameObject);
    }

    public void Hide()
    {
        _animator.enabled = false;
        SpriteRenderer branchSR = branch.GetComponent<SpriteRenderer>();
        Color color = branchSR.color;
        color.a = 0f;
        branchSR.color = color;

        SpriteRenderer flowerSR = flower.GetComponent<SpriteRenderer>();
        color = flowerSR.color;
        color.a = 0f;
        flowerSR.color = color;
    }


    public float GetWidth()
    {
        // Looks the head up here in case Awake has not run yet.
        if (flower == null)
        {
            flower = transform.GetChild(1).gameObject;
        }

        // The world-space half-width of the head's bounds, doubled.
        return flower.GetComponent<Renderer>().bounds.extents.x * 2f; 
    }
}
