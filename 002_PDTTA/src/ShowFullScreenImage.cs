/*
 * Shows this Image's sprite in a shared full-screen view. SetFullScreenUI must be called before
 * ShowFullScreen or HideFullScreen.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class ShowFullScreenImage : MonoBehaviour
{
    private Image _image;
    private GameObject _fullScreenUI;
    
    void Start()
    {   
        _image = GetComponent<Image>();
    }

    public void SetFullScreenUI(GameObject ui)
    {
        _fullScreenUI = ui;
    }

    public void ShowFullScreen()
    {
        // The sprite is written to the Image on the view's first child, so that child has to carry
        // the Image.
        _fullScreenUI.transform.GetChild(0).GetComponent<Image>().sprite =  _image.sprite;
        _fullScreenUI.GetComponent<EasyTween>().OpenCloseObjectAnimation();
    }

    public void HideFullScreen()
    {
        // Show always triggers the animation, but Hide does so only when the view reports it is
        // open.
        if (_fullScreenUI.GetComponent<EasyTween>().IsObjectOpened())
        {
            _fullScreenUI.GetComponent<EasyTween>().OpenCloseObjectAnimation();
        }
    }
}
