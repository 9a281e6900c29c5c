/*
 * Swaps between an active and an inactive indicator object. SetActive keeps exactly one of them
 * visible. SetColor tints the Image on both, so the colour carries over when they switch.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorIndicator : MonoBehaviour {

    public GameObject ActiveIndicator;
    public GameObject NonActiveIndicator;

    // Use this for initialization
    void Start() {

    }

    public void SetActive(bool active) {
        ActiveIndicator.SetActive(active);
        NonActiveIndicator.SetActive(!active);
    }

    public void SetColor(Color color) {
        ActiveIndicator.GetComponent<Image>().color = color;
        NonActiveIndicator.GetComponent<Image>().color = color;
    }
}
