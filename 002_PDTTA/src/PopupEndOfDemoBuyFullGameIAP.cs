/*
 * Drives the end-of-demo popup. It records a one-time analytics event, fills the localized texts,
 * and builds clickable tiles for galleries other than the active one; each tile asks for
 * confirmation before loading or resetting a gallery. It also runs a two-step newsletter flow.
 * After an internet check, the address typed in InputFieldComp is submitted with tags. Once the
 * user confirms by mail and presses the confirmed button, a second check grants extra demo time or
 * levels. _pendingSubscribeEmail carries the address between the two steps, and the input field
 * doubles as the status line for both.
 */
using System;
using frame8.Logic.Misc.Other.Extensions;
using I2.Loc;
using BrilaNex.Core;
using BrilaNex.Core.Singleton;
using MITEVEX;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Networking;
using UnityEngine.Serialization;
using UnityEngine.UI;

public class PopupEndOfDemoBuyFullGameIAP : MonoBehaviour
{
    [SerializeField] private GameObject _galleryPrefab;
    [SerializeField] private GameObject _galleryContainer;
    [SerializeField] private GameObject _subscribeToNewsletterMessage;
    
    [FormerlySerializedAs("_inputFieldParent"), SerializeField] private GameObject _subscribeToNewsletterInputParent;
    [SerializeField] private TMP_InputField InputFieldComp;

    [SerializeField] private GameObject _buyIAPParent;

    [FormerlySerializedAs("_message01"), SerializeField] private TMP_Text _enjoyedTheDemoTxt;
    [SerializeField] private TMP_Text _didYouTryTheseTxt;
    [FormerlySerializedAs("_message02"), SerializeField] private TMP_Text _inTheFullGameTxt;

    [SerializeField] private TMP_Text _buyMsg;
    [SerializeField] private Button _buyButtonIAPFullGame;
    [SerializeField] private GameObject _merciOnPurchasePrefab;

    /// <summary>
    /// Raised only after a confirmed subscription has granted its reward and the newsletter UI has
    /// been hidden.
    /// </summary>
    [SerializeField] private UnityEvent _onSubscribedSuccessfull;

    [SerializeField] private GameObject _submitInputButton;
    [SerializeField] private GameObject _emailConfirmedButton;

    /// <summary>
    /// Set when a subscription request is sent and read by the confirmation check; null until the
    /// first submit.
    /// </summary>
    private string _pendingSubscribeEmail;

    private void Awake()
    {
        // Within this class the confirm button is shown only by a successful submit, so by then an
        // address has been stored for the check.
        _emailConfirmedButton.SetActive(false);
    }

    void Start()
    {
        // The PlayerPrefs flag makes this analytics event fire once across sessions on this
        // device, not every time the popup opens.
        if (PlayerPrefs.GetInt("ReachedEndOfDemo", 0) == 0)
        {
            SWGameAnalyticsSDKWrapper.NewDesignEvent("ReachedEndOfDemo", -1f);
            PlayerPrefs.SetInt("ReachedEndOfDemo", 1);
        }

        Setup();
    }

    private void OnEnable()
    {
        // Unity calls OnEnable before Start, so the offer is hidden before the texts are built;
        // any positive IncreasedDemoTimeCount hides it.
        if (SingletonScriptableObject<GlobalGameSettings>.Instance.IncreasedDemoTimeCount > 0)
            HideSubscribeToNewsletter();
    }

    private void HideSubscribeToNewsletter()
    {
        _subscribeToNewsletterInputParent.SetActive(false);
        _subscribeToNewsletterMessage.SetActive(false);
    }

    public void UE_OnLocalizeCallBack()
    {
        // Rebuilds the texts and the gallery tiles. The tiles' names and warning messages are
        // captured when they are created, so a language switch only reaches them this way.
        Setup();
    }

    private void Setup()
    {
        SetMessage();
        ShowOtherGalleriesSuggestion();
        // Text and tile changes alter sizes, so the layout under this RectTransform is queued for
        // recalculation.
        LayoutRebuilder.MarkLayoutForRebuild(GetComponent<RectTransform>());
    }

    private void SetMessage()
    {
        string message = "";

        // A non-timed demo whose active gallery is in the unavailable list gets the full-game-only
        // line. Any timed demo, or an available gallery, gets the two thank-you lines, each ended
        // by a TextMeshPro <br> break.
        if (!SingletonScriptableObject<GlobalGameSettings>.Instance.IsTimedDemo &&
            SingletonScriptableObject<GlobalDemoSettings>.Instance.GallerysNotAvailableInDemo.Contains(
                MonoSingleton<GameManager>.instance.ActiveMiniGame.GetGalleryType()))
        {
            message += ScriptLocalization.Demo.OnlyInFullGame + "<br>";
        }
        else
        {
            message += ScriptLocalization.Demo.ThankYouSoMuchForPlayingThisDemo + "<br>" +
                       ScriptLocalization.Demo.ISincerlyHopeYouEnjoyedIt + "<br>";
        }

        _enjoyedTheDemoTxt.text = message;
        
        // Hide IAP until IAP compiler flag set up properly.
        _buyIAPParent.gameObject.SetActive(false);

        _inTheFullGameTxt.text = ScriptLocalization.Demo.InTheFullGameFeatures;

        _didYouTryTheseTxt.text = ScriptLocalization.Demo.TakeALookAtTheOtherTwoGalleries;
    }

    public void GoToUrl(string url)
    {
        Application.OpenURL(url);
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void ShowOtherGalleriesSuggestion()
    {
        // Tiles are cleared first so repeated Setup calls replace the tiles and their click
        // listeners instead of stacking them.
        _galleryContainer.transform.DestroyAllChildren();

        // Each of the three gallery types except the active one gets a tile, so normally two
        // appear; an active type outside these three would show all three.
        GalleryType currentMiniGame = MonoSingleton<GameManager>.instance.ActiveMiniGame.GetGalleryType();
        if (currentMiniGame != GalleryType.TheStyle)
            AddGallery(GalleryType.TheStyle);
        if (currentMiniGame != GalleryType.BoogieWoogie)
            AddGallery(GalleryType.BoogieWoogie);
        if (currentMiniGame != GalleryType.NewYorkCity)
            AddGallery(GalleryType.NewYorkCity);
    }

    void AddGallery(GalleryType gallery)
    {
        var prefab = Instantiate(_galleryPrefab, _galleryContainer.transform, false);
        // The prefab needs descendants named Painting and TitleSign; the sprite assignment and
        // both click hookups below depend on them and their components.
        var paintingFrame = prefab.transform.FindDeepChild("Painting");
        var title = prefab.transform.FindDeepChild("TitleSign");
        paintingFrame.GetComponent<Image>().sprite =
            MonoSingleton<GameManager>.instance.GetGameIconForGalleryType(gallery);

        // The first TMP_Text under the tile gets the localized name; a tile without text is left
        // unlabeled.
        var titleTxt = prefab.GetComponentInChildren<TMP_Text>();
        if (titleTxt != null)
            titleTxt.text = MonoSingleton<GameManager>.instance.GetLocalizedGalleryName(gallery);

        // A tile for the gallery being played offers a progress reset instead of a load.
        if (MonoSingleton<GameManager>.instance.ActiveMiniGame.GetGalleryType() == gallery)
        {
            UnityAction yesAction = () =>
            {
                MonoSingleton<GameManager>.instance.ResetActiveGameProgress();
                Destroy(this.gameObject);
            };

            // Painting and title sign open the same confirmation, so either works as a click
            // target.
            paintingFrame.GetComponent<ButtonSWBetter2D>()
                .OnClick.AddListener((ButtonSWBetter2D btn) =>
                {
                    MonoSingleton<GameManager>.instance.ShowPopup(PopupType.TwoButtonActionAndDoNothing,
                        ScriptLocalization.Popup.ActiveGalleryWarning, yesAction, null,
                        ScriptLocalization.PopupBtn.Yes, ScriptLocalization.PopupBtn.No);
                });
            title.GetComponent<ButtonSWBetter2D>()
                .OnClick.AddListener((ButtonSWBetter2D btn) =>
                {
                    MonoSingleton<GameManager>.instance.ShowPopup(PopupType.TwoButtonActionAndDoNothing,
                        ScriptLocalization.Popup.ActiveGalleryWarning, yesAction, null,
                        ScriptLocalization.PopupBtn.Yes, ScriptLocalization.PopupBtn.No);
                });
        }
        else
        {
            UnityAction yesAction = () =>
            {
                // On Yes, progress is saved and ActiveMiniGame cleared before the new gallery
                // loads; the analytics value is the enum's integer, and the popup then destroys
                // itself.
                MonoSingleton<GameManager>.instance.Save();

                MonoSingleton<GameManager>.instance.ActiveMiniGame = null;
                SWGameAnalyticsSDKWrapper.NewDesignEvent("LoadGalleryFromEndOfDemo", (int) gallery);
                MonoSingleton<GameManager>.instance.LoadMiniGame(gallery);

                Destroy(this.gameObject);
            };

            string galleryName = MonoSingleton<GameManager>.instance.GetLocalizedGalleryName(gallery);

            // The message is formatted once, with the name in the current language; the localize
            // callback rebuilds the tiles to refresh it.
            string message = string.Format(ScriptLocalization.Popup.LoadingNewGalleryWarning, galleryName);

            paintingFrame.GetComponent<ButtonSWBetter2D>()
                .OnClick.AddListener((ButtonSWBetter2D btn) =>
                {
                    MonoSingleton<GameManager>.instance.ShowPopup(PopupType.TwoButtonActionAndDoNothing, message,
                        yesAction, null,
                        ScriptLocalization.PopupBtn.Yes, ScriptLocalization.PopupBtn.No, true);
                });
            title.GetComponent<ButtonSWBetter2D>()
                .OnClick.AddListener((ButtonSWBetter2D btn) =>
                {
                    MonoSingleton<GameManager>.instance.ShowPopup(PopupType.TwoButtonActionAndDoNothing, message,
                        yesAction, null,
                        ScriptLocalization.PopupBtn.Yes, ScriptLocalization.PopupBtn.No, true);
                });
        }
    }

    private void IncreaseTBYBDemoTime()
    {
        MonoSingleton<GameManager>.instance.IncreaseTBYBDemoTime();
    }

    public void SubscribeToNewLetterAndIncreaseTBYBDemoTime()
    {
        // The offline path only shows an OK popup; nothing is sent and the field keeps the typed
        // address.
        System.Action offlineMessageAction = () =>
        {
            string message = ScriptLocalization.Global.PleaseConnectToTheInternet;
            MonoSingleton<GameManager>.instance.ShowPopup(PopupType.OneButtonDoNothing, message, null, null,
                ScriptLocalization.PopupBtn.Ok, null, true);
        };

        // The check runs as a coroutine on this component, so Unity stops it if this object is
        // disabled or destroyed. The subscribe step is passed as the online action.
        StartCoroutine(CheckInternet.CheckInternetConnection(SubscribeAndIncreaseTimeInternal, offlineMessageAction));
    }

    private void SubscribeAndIncreaseTimeInternal()
    {
        // Tags join a fixed prefix, the game-mode string and the platform string with underscores.
        string gameTypeString = "DALRINIX_" + SingletonScriptableObject<GlobalGameSettings>.Instance.GetGameModeString();
        string platform = PlatformHelpers.GetPlatformString();
        string tags = gameTypeString + "_" + platform;
        // Store the pending email so the confirmed-check can reference the same address.
        _pendingSubscribeEmail = InputFieldComp.text;
        MonoSingleton<MailChimpManager>.instance.SubscribeUserToMailchimpWithCallback(InputFieldComp.text, () =>
            {
                // Success callback.
                Debug.Log($"Succesfully Posted email {_pendingSubscribeEmail} to mailchimp");
                // Overwriting the field with instructions is why the address was copied
                // beforehand; from here on the field no longer holds it.
                InputFieldComp.text =
                    "Almost done: check inbox and confirm e-mail. Afterwards press \"E-mail Confirmed\" here";

                // Off: show e-mail confirmed button when mail-submitted succeeded.
                _submitInputButton.SetActive(false);
                _emailConfirmedButton.SetActive(true);
            },
            request =>
            {
                // Mailchimp error callback.
                MailChimpManager.MailchimpResponse mailchimpResponse =
                    JsonUtility.FromJson<MailChimpManager.MailchimpResponse>(request.downloadHandler.text);
                // Either error text replaces the typed address, so the user must retype it. The
                // submit button stays visible for another try.
                if (mailchimpResponse != null)
                {
                    // Mailchimp library received response.
                    InputFieldComp.text = "Error: " + mailchimpResponse.message;
                }
                else
                {
                    // Failed talking to Mailchimp library!
                    InputFieldComp.text = "Error: " + request.error;
                }

                Debug.Log(request.error);
                Debug.Log(request.downloadHandler.text);
            }, tags);
    }

    public void OnEmailConfirmedButtonPressed()
    {
        System.Action offlineMessageAction = () =>
        {
            string message = ScriptLocalization.Global.PleaseConnectToTheInternet;
            MonoSingleton<GameManager>.instance.ShowPopup(PopupType.OneButtonDoNothing, message, null, null,
                ScriptLocalization.PopupBtn.Ok, null, true);
        };

        // Gated by the same internet check and offline popup as the submit step.
        StartCoroutine(CheckInternet.CheckInternetConnection(CheckEmailConfirmedInternal, offlineMessageAction));
    }

    private void CheckEmailConfirmedInternal()
    {
        // Looks up the stored address, not the field, which by now holds status text.
        MonoSingleton<MailChimpManager>.instance.CheckIfSubscriptionConfirmedWithCallback(
            _pendingSubscribeEmail,
            confirmed =>
            {
                if (confirmed)
                {
                    Debug.Log($"Confirmed subscription for {_pendingSubscribeEmail} - granting reward");
                    InputFieldComp.text = "Thanks!!";

                    // In a timed demo the reward goes through GameManager's time increase.
                    // Otherwise the MaxLevel of CompRYBDemoSettings rises by 4, for example from 6
                    // to 10.
                    if (SingletonScriptableObject<GlobalGameSettings>.Instance.IsTimedDemo)
                        IncreaseTBYBDemoTime();
                    else
                        SingletonScriptableObject<GlobalDemoSettings>.Instance.CompRYBDemoSettings.MaxLevel += 4;

                    // Hides the offer first, then notifies the listeners wired in the inspector.
                    HideSubscribeToNewsletter();
                    _onSubscribedSuccessfull?.Invoke();
                }
                else
                {
                    // Nothing is granted and the confirm button stays visible, so the user can
                    // press it again after clicking the link.
                    InputFieldComp.text =
                        "Not confirmed yet - check your inbox and click the confirmation link first.";
                }
            },
            request =>
            {
                // Mailchimp error callback.
                MailChimpManager.MailchimpResponse mailchimpResponse =
                    JsonUtility.FromJson<MailChimpManager.MailchimpResponse>(request.downloadHandler.text);
                // Same fallback as in the submit flow: the parsed message if the body parses, else
                // the transport error.
                InputFieldComp.text = mailchimpResponse != null ? "Error: " + mailchimpResponse.message : "Error: " + request.error;
                Debug.Log(request.error);
                Debug.Log(request.downloadHandler.text);
            });
    }

    // Manually set in editor
    public void SpawnMerciOnPurchasePrefab_UE()
    {
        // The PlayerPrefs flag limits this prefab to one spawn per device across sessions. It is
        // instantiated at the scene root, so destroying this popup does not remove it.
        if (PlayerPrefs.GetInt("dalrinix_merci", 0) == 0)
        {
            Instantiate(_merciOnPurchasePrefab);
            PlayerPrefs.SetInt("dalrinix_merci", 1);
        }
    }
}
