using MITEVEX;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Networking;
using UnityEngine.Serialization;
using UnityEngine.UI;

public class InfoMenuLogic : MonoBehaviour
{
    [SerializeField]
    private TMP_Text _version;

    [SerializeField]
    private GameObject _premiumToIAPButton;
    [SerializeField]
    private GameObject _premiumToIAPButtonHorLine;
    [FormerlySerializedAs("_leaveAReviewBtn")]
    [SerializeField]
    private GameObject _leaveAReviewBtnAndroid;

    void Start()
    {
    }

    void OnEnable() {
    }

    private void Update() {
        _version.text = "v." + Application.version + "\n"
            + ((GlobalGameSettings.Instance.IsHomeDemoMode) ? "Limited": "Full Game");
    }

    public void GoToUrl(string url) {
        Application.OpenURL(url);
    }

    public void GoToAppPage() {
    }

    public void GoToCompanyPage() {
        Application.OpenURL("steam://openurl/https://store.steampowered.com/franchise/examplestudio");
    }

    public void GoToReviewPage() {
#if UNITY_STANDALONE_WIN
        Application.OpenURL("steam://openurl/https://store.steampowered.com/app/examplegame");
#endif
    }

    public void Subscribe() {
        MonoSingleton<GameManager>.instance.ShowPlaytimesUpSubscribePopup();
    }

    public void UE_OnPremiumToIAPWhatHappenedPressed() {
        UnityAction action = () => {
            SendEmail();
        };
        MonoSingleton<GameManager>.instance.ShowPopup(PopupType.TwoButtonActionAndDoNothing, I2.Loc.ScriptLocalization.Demo.PremiumToIAPExplanation, action, null, I2.Loc.ScriptLocalization.Demo.SendMail, I2.Loc.ScriptLocalization.PopupBtn.Cancel, true);
    }

    private void SendEmail() {
        string email = "info@studio.example";
        string subject = MyEscapeURL("[Google Play][Lines, Planes And Colours] I already own the game");
        string body = MyEscapeURL("Dear Sam,\r\n\nI already own the game.\nThis is my order number: [ORDER NUMBER GOOGLE PLAY RECEIPT HERE, STARTS WITH GPA]\n\nThanks!");
        Application.OpenURL("mailto:" + email + "?subject=" + subject + "&body=" + body);
    }
    private string MyEscapeURL(string url) {
        return UnityWebRequest.EscapeURL(url).Replace("+", "%20");
    }

    private void ShowPremiumToIAPInfoButton(bool show) {
        _premiumToIAPButton.SetActive(show);
        _premiumToIAPButtonHorLine.SetActive(show);
    }
}
