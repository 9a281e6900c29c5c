/*
 * Builds message popups from one of two prefabs and fills in their text and button handlers
 * through the prefab's MessageBox. It fades them in with DOTween on their CanvasGroup. Each button
 * runs the caller's action, if one is given, and then fades out and destroys its own popup.
 * ActivePopup records the last popup shown and is what the overwrite check tests. Both prefabs
 * need a MessageBox and a CanvasGroup.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class PopupService : MonoSingleton<PopupService>
{
    public enum PopupType { OneButton, TwoButton };

    // Public
    public MessageBox ActivePopup { get; private set; }

    public GameObject MessageAndBtnPopup;
    public GameObject MessageAnd2BtnPopup;

    public float PopupFadeInTime = 0.3f;
    public float PopupFadeOutTime = 0.2f;

    protected override void Awake()
    {
        base.Awake();
    }

    /// <summary>
    /// btn2Txt and btn2Action are read only for TwoButton, so a OneButton call can leave them at
    /// their defaults.
    /// </summary>
    public void ShowPopup(PopupType type, bool overwrite, string message, string btn1Txt, string btn2Txt = "", UnityAction btn1Action = null, UnityAction btn2Action = null)
    {
        // When overwrite is false and ActivePopup is set, the call returns before anything is
        // created.
        if( (overwrite == false) && (ActivePopup != null) )
        {
            return;
        }

        MessageBox msgBox = null;

        switch( type )
        {
            case PopupType.OneButton:
                GameObject newPopupGO = Instantiate(MessageAndBtnPopup);
                msgBox = newPopupGO.GetComponent<MessageBox>();

                msgBox.MessageText.text = message;

                Button yesButton = msgBox.YesButton;
                if(btn1Action != null)
                {
                    // The caller's action is registered before the hide listener, so it runs first
                    // when the button is clicked.
                    yesButton.onClick.AddListener(btn1Action);
                }
                yesButton.onClick.AddListener(() =>
                {
                    // The lambda captures this call's newPopupGO, so each button hides only the
                    // popup it belongs to, even after later popups are shown.
                    HidePopup(newPopupGO);
                });

                msgBox.YesText.text = btn1Txt;

                FadeIn(newPopupGO);

                break;

            case PopupType.TwoButton:
                newPopupGO = Instantiate(MessageAnd2BtnPopup);
                msgBox = newPopupGO.GetComponent<MessageBox>();
                msgBox.MessageText.text = message;

                Button yesButton2 = msgBox.YesButton;
                if (btn1Action != null)
                {
                    yesButton2.onClick.AddListener(btn1Action);
                }
                yesButton2.onClick.AddListener(() =>
                {
                    HidePopup(newPopupGO);
                });

                msgBox.YesText.text = btn1Txt;

                Button noButton = msgBox.NoButton;
                if (btn2Action != null)
                {
                    noButton.onClick.AddListener(btn2Action);
                }
                noButton.onClick.AddListener(() =>
                {
                    HidePopup(newPopupGO);
                });

                msgBox.NoText.text = btn2Txt;

                FadeIn(newPopupGO);

                break;

            default:
                Debug.LogError("[PopupService:ShowPopup] Add popuptype to ShowPop ");
                break;

        }

        ActivePopup = msgBox.GetComponent<MessageBox>();
    }

    private void FadeIn(GameObject newPopup)
    {
        CanvasGroup popupCanvasGroup = newPopup.GetComponent<CanvasGroup>();
        // Alpha is set to 0 first, so the fade always starts from invisible whatever alpha the
        // prefab was saved with.
        popupCanvasGroup.alpha = 0;
        popupCanvasGroup.DOFade(1, PopupFadeInTime);
    }


    private void HidePopup(GameObject popupToHide)
    {
        // Destroy waits for the fade-out tween to complete, so the popup stays in the scene for
        // PopupFadeOutTime seconds.
        popupToHide.GetComponent<CanvasGroup>().DOFade(0, PopupFadeOutTime).OnComplete(() =>
        {
            Destroy(popupToHide);
        });
    }

}
