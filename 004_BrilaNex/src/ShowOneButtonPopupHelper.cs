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
	[SerializeField]
	private UnityEvent _btnEvent;
	public void ShowOneButtonPopup()
	{
		// Terms are translated at click time, so the current language is used.
		string message = LocalizationManager.GetTranslation(_messageLocaTerm);
		string btn = LocalizationManager.GetTranslation(_btnLocaTerm);
		UnityAction action = _btnAction;
		if (action == null && _btnEvent != null)
			action = _btnEvent.Invoke;
		// This always overwrites; with no action set, the button only closes the popup.
		PopupService.instance.ShowPopup(PopupService.PopupType.OneButton, true, message, btn, "",  action);
	}
}
