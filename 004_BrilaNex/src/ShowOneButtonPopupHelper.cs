using I2.Loc;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// How to use : add to a gameobject then use the method in a button. Set the term in the inspector and the Btn action (for a link that will open a web link)
/// </summary>
public class ShowOneButtonPopupHelper : MonoBehaviour
{
	[SerializeField, TermsPopup]
	private string _messageLocaTerm;
	[SerializeField, TermsPopup]
	private string _btnLocaTerm;
	public UnityAction _btnAction;
	public void ShowOneButtonPopup()
	{
		// Terms are translated at click time, so the current language is used.
		string message = LocalizationManager.GetTranslation(_messageLocaTerm);
		string btn = LocalizationManager.GetTranslation(_btnLocaTerm);
		// This always overwrites; a null _btnAction leaves the button only closing the popup.
		PopupService.instance.ShowPopup(PopupService.PopupType.OneButton, true, message, btn, "",  _btnAction);
	}
}
