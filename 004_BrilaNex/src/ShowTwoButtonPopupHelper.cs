using I2.Loc;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// How to use : add to a gameobject then use the method in a button. Set the term in the inspector and the Btn action (for a link that will open a web link)
/// </summary>
public class ShowTwoButtonPopupHelper : MonoBehaviour
{
	[SerializeField]
	private LocalizedString _messageLocaTerm;
	[SerializeField]
	private LocalizedString _btn1LocaTerm;
	[SerializeField, TermsPopup]
	private LocalizedString _btn2LocaTerm;

	public UnityEvent Btn1Action;
	public UnityEvent Btn2Action;
	public void ShowTwoButtonPopup()
	{
		// Wrapping the UnityEvents lets listeners set in the inspector pass through PopupService's
		// UnityAction parameters.
		UnityAction action1 = new UnityAction(() => { Btn1Action?.Invoke(); });
		UnityAction action2 = new UnityAction(() => { Btn2Action?.Invoke(); });

		// LocalizedString converts implicitly to its translated text when passed as a string.
		PopupService.instance.ShowPopup(PopupService.PopupType.TwoButton, 
			true, 
			_messageLocaTerm,
			_btn1LocaTerm,
			_btn2LocaTerm,  
			action1, 
			action2);
	}
}
