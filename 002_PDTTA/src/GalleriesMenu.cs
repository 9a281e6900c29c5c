/*
 * Creates one clickable painting icon per gallery when the object starts, and routes each click
 * through GameManager popups. A click on the gallery already running only shows a warning. Any
 * other gallery gets a yes/no popup whose yes action saves, clears the active mini-game and loads
 * that gallery. GalleryIcons holds the created icons in creation order.
 */
using I2.Loc;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GalleriesMenu : MonoBehaviour
{
    public List<GameObject> GalleryIcons {
        get;
    } = new List<GameObject>();

    public GameObject GalleryContainer;
    public GameObject GalleryPrefab;

    void Start()
    {
        // The call order sets the icon order, since each new icon ends up as the container's last
        // child.
        AddGallery(GalleryType.FrontDesk);
        AddGallery(GalleryType.TheStyle);
        AddGallery(GalleryType.BoogieWoogie);
        AddGallery(GalleryType.NewYorkCity);
    }

    void Update()
    {
    }

    private void AddGallery(GalleryType gallery) {
        GameObject icon = Instantiate(GalleryPrefab);
        icon.transform.SetParent(GalleryContainer.transform, false);
        icon.transform.SetSiblingIndex(GalleryContainer.transform.childCount - 1);
        GalleryIcons.Add(icon);
        // The prefab needs a child named Painting that carries both an Image and a
        // ButtonSWBetter2D.
        var painting = icon.transform.Find("Painting");
        painting.GetComponent<Image>().sprite = MonoSingleton<GameManager>.instance.GetGameIconForGalleryType(gallery);

        // Each AddGallery call builds its own lambda capturing gallery, so every icon's yes action
        // loads the gallery that icon stands for.
        UnityAction yesAction = () => {
            MonoSingleton<GameManager>.instance.Save();
            MonoSingleton<GameManager>.instance.ActiveMiniGame = null;
            MonoSingleton<GameManager>.instance.LoadMiniGame(gallery);
        };
        painting.GetComponent<MITEVEX.ButtonSWBetter2D>().OnClick.AddListener((btn) => {
            // Picking the gallery that is already active only shows a warning, so the running game
            // is not reloaded. The menu outlives scene loads, so the active gallery is read at the
            // click; with no mini-game running the front desk is the active one.
            if ((MonoSingleton<GameManager>.instance.ActiveMiniGame?.GetGalleryType() ?? GalleryType.FrontDesk) == gallery) {
                MonoSingleton<GameManager>.instance.ShowPopup(PopupType.OneButtonDoNothing, ScriptLocalization.Popup.ActiveGalleryWarning, null, null, ScriptLocalization.PopupBtn.Ok, "");
                return;
            }
            var galleryName = MonoSingleton<GameManager>.instance.GetLocalizedGalleryName(gallery);
            string message = string.Format(ScriptLocalization.Popup.LoadingNewGalleryWarning, galleryName);
            MonoSingleton<GameManager>.instance.ShowPopup(PopupType.TwoButtonActionAndDoNothing, message, yesAction, null, ScriptLocalization.PopupBtn.Yes, ScriptLocalization.PopupBtn.No);
        });
    }

    public void UE_GoToEShop() {
    }
}
