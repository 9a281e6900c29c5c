/*
 * Signs the address typed into a TMP input field up to Mailchimp and reports the outcome by
 * overwriting that field's text. SubscribeToNewsLetter starts CheckInternet's connection coroutine
 * and hands it Subscribe and a fallback popup. Subscribe builds a tag from game mode and platform
 * and calls MailChimpManager with a success and an error callback. ShowSteamDeckScreenKeyboard
 * opens Steam's floating email keyboard.
 */
using BrilaNex.Core;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class SubscribeForm : MonoBehaviour
{
    [SerializeField]
    private TMP_InputField InputFieldComp;

    [SerializeField]
    private UnityEvent _onSubscribedSuccessfull;

    public void SubscribeToNewsLetter()
    {
        // The fallback is a one-button popup with the localized connect-to-the-internet message.
        System.Action fallback = () =>
        {
            var msg = I2.Loc.ScriptLocalization.Global.PleaseConnectToTheInternet;
            GameManager.instance.ShowPopup(PopupType.OneButtonDoNothing, msg, null, null, I2.Loc.ScriptLocalization.PopupBtn.Ok);
        };
        StartCoroutine(CheckInternet.CheckInternetConnection(Subscribe, fallback));
    }

    private void Subscribe()
    {
        //Get mail chimp
        string subscriptionTag = $"DALRINIX_{BrilaNex.Core.Singleton.SingletonScriptableObject<GlobalGameSettings>.Instance.GetGameModeString()}_{BrilaNex.Core.PlatformHelpers.GetPlatformString()}";
        MailChimpManager.instance.SubscribeUserToMailchimpWithCallback(InputFieldComp.text, 
            () => {
                Debug.Log("Succesfully Posted email " + InputFieldComp.text + " to mailchimp");
                // On success the typed address is replaced by a confirmation prompt before the
                // event fires.
                InputFieldComp.text = "Almost done: check inbox to confirm e-mail.";
                _onSubscribedSuccessfull?.Invoke();
            },
            (request) => {
                // The error body is parsed as a Mailchimp response; if that yields an object its
                // message is shown, otherwise the request's own error text.
                var mailchimpResponse = JsonUtility.FromJson<MailChimpManager.MailchimpResponse>(request.downloadHandler.text);
                if(mailchimpResponse != null)
                {
                    InputFieldComp.text = "Error: " + mailchimpResponse.message;
                }
                else
                {
                    InputFieldComp.text = "Error: " + request.error;

                }

                Debug.Log(request.error);
                // Output raw text for debugging
                Debug.Log(request.downloadHandler.text);

            
            },
            subscriptionTag
        ); 
    }

    public void ShowSteamDeckScreenKeyboard()
    {
        // Returns early unless Steam reports known Steam hardware.
        if(Steamworks.SteamUtils.IsRunningOnSteamHardware() == Steamworks.ESteamHardwareType.k_ESteamHardwareType_Unknown)
        {
            return;
        }

        Steamworks.SteamUtils.ShowFloatingGamepadTextInput(Steamworks.EFloatingGamepadTextInputMode.k_EFloatingGamepadTextInputModeModeEmail, 0, 400, 1050, 120);
    }
}
