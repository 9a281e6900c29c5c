/*
 * Exposes an Image's fill origin and fill amount as simple setters that other components can call,
 * using the Image cached in Awake.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class AnimateHorizontalFillAccessor : MonoBehaviour
{
    private Image _image;

    private void Awake()
    {
        _image = GetComponent<Image>();
    }

    public void SetFillOrigin(string fillOrigin)
    {
        int origin = 0;
        // If the text does not parse, origin is 0: "2" sets 2, while "left" sets 0.
        int.TryParse(fillOrigin, out origin);
        _image.fillOrigin = origin;
    }

    public void SetFillAmount(float amount)
    {
        _image.fillAmount =  amount;
    }
    
}
