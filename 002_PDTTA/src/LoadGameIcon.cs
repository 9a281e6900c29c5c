/*
 * Gives its image an EventTrigger with a pointer-click entry on Awake, and records the gallery
 * type this icon stands for.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class LoadGameIcon : MonoBehaviour
{
    public Image _image;
    EventTrigger.Entry _pointerClickEventTriggerEntry;
    public GalleryType GameType;
    EventTrigger _eventTrigger;

    public void Awake()
    {
        _eventTrigger = _image.gameObject.AddComponent<EventTrigger>();
        _pointerClickEventTriggerEntry = new EventTrigger.Entry();
        _pointerClickEventTriggerEntry.eventID = EventTriggerType.PointerClick;
        // A click runs something only once listeners are added to this entry's callback.
        _eventTrigger.triggers.Add(_pointerClickEventTriggerEntry);
    }

    void SetIconImage(Sprite _sprite)
    {
        _image.sprite = _sprite;
    }
}
