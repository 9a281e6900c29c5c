/*
 * Shows a target object and starts a sound while the pointer is over this UI element or after a
 * click, and hides the object when the pointer leaves. A single FMOD event instance is created in
 * Start and restarted on each enter or click. The sound is not stopped on exit. A click while the
 * object is already shown starts the sound again.
 */
using UnityEngine;
using FMODUnity;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ShowGraphicOnHover : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerClickHandler
{
    public GameObject ObjectToShowOnHoverOrClick;

    [EventRef] public string SoundEventOnHover;
    private FMOD.Studio.EventInstance _soundEvent;

    private void Start()
    {
        // Created once, so every show restarts this same instance rather than layering new ones.
        _soundEvent = RuntimeManager.CreateInstance(SoundEventOnHover);
    }

    private void ShowGraphic(bool show)
    {
        if (show)
        {
            ObjectToShowOnHoverOrClick.SetActive(true);
            _soundEvent.start();
        }
        else
        {
            ObjectToShowOnHoverOrClick.SetActive(false);
        }
    }
    
    public void OnPointerExit(PointerEventData eventData)
    {
        ShowGraphic(false);
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        ShowGraphic(true);
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        ShowGraphic(true);
    }
}
