/*
 * Drives a reusable dialog that shows a message with one or two buttons, optionally with a text
 * input. It raises OnPopupShow on setup and OnPopupHide from button clicks and from accepted
 * one-button input. Each SetupAndShow method reverses texts and sets alignment for right-to-left
 * languages, toggles which parts are active, and replaces listeners so actions from an earlier
 * show don't run again. While a virtual cursor exists and NoBtn is active, Update turns horizontal
 * input into button selection and moves that cursor onto the chosen button.
 */
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class Popup : MonoBehaviour
{

	
	public TextMeshProUGUI Message;
	public GameObject InputParent;
	public UnityEngine.UI.InputField InputFieldComp;
	public UnityEngine.UI.Button SubmitInput;
	public TextMeshProUGUI SubmitTxt;
	public UnityEngine.UI.Button YesBtn;
	public TextMeshProUGUI YesBtnTxt;
	public UnityEngine.UI.Button NoBtn;
	public TextMeshProUGUI NoBtnText;
	public UnityEngine.Events.UnityEvent OnPopupShow;
	public UnityEngine.Events.UnityEvent OnPopupHide;

	private UnityEngine.UI.Button _selectedBtn;
	/// <summary>
	/// Last frame's horizontal value, kept so a press is the moment the axis crosses NavThreshold;
	/// a held stick moves the selection once rather than every frame.
	/// </summary>
	private float _prevNavH;
	private const float NavThreshold = 0.5f;

	private void Update()
	{
		if (IFEHandsetVirtualCursorInput.current == null)
			return;
		// Navigation applies only to two-button dialogs: in one-button setups NoBtn is inactive
		// and Update does nothing.
		if (!NoBtn.gameObject.activeSelf)
			return;

		// The "IFE Dpad X" axis takes priority; the Horizontal axis is read only when it is
		// exactly zero.
		float horizontal = Input.GetAxisRaw("IFE Dpad X");
		if (horizontal == 0f)
			horizontal = Input.GetAxisRaw("Horizontal");

		// Example: previous 0.2 and now 0.8 gives rightDown; on the next frame at 0.9 the previous
		// value is 0.8, so there is no second press.
		bool rightDown = horizontal > NavThreshold && _prevNavH <= NavThreshold;
		bool leftDown = horizontal < -NavThreshold && _prevNavH >= -NavThreshold;
		_prevNavH = horizontal;

		// With two buttons, either direction toggles the selection. While nothing is selected,
		// either direction selects the yes button.
		if ((rightDown || leftDown) && _selectedBtn == null)
		{
			SelectButton(YesBtn);
		}
		else if (rightDown && _selectedBtn == YesBtn)
		{
			SelectButton(NoBtn);
		}
		else if (rightDown && _selectedBtn == NoBtn)
		{
			SelectButton(YesBtn);
		}
		else if (leftDown && _selectedBtn == NoBtn)
		{
			SelectButton(YesBtn);
		}
		else if (leftDown && _selectedBtn == YesBtn)
		{
			SelectButton(NoBtn);
		}
	}

	private System.Collections.IEnumerator SnapCursorAfterPopupOpen(UnityEngine.UI.Button btn)
	{
		// Allow the dialog animation to fully expand before snapping the cursor.
		yield return new WaitForSeconds(0.25f);
		SnapCursorToButton(btn);
	}

	/// <summary>
	/// Records the selection that Update compares against; a null button is ignored and the old
	/// selection stays.
	/// </summary>
	private void SelectButton(UnityEngine.UI.Button btn)
	{
		if (btn == null)
			return;

		_selectedBtn = btn;
		SnapCursorToButton(btn);
	}

	private void SnapCursorToButton(UnityEngine.UI.Button btn)
	{
		var cursor = IFEHandsetVirtualCursorInput.current;
		if (cursor == null)
			return;

		var btnRect = btn.GetComponent<RectTransform>();
		// The true argument finds the canvas even on inactive parents. WorldToScreenPoint needs a
		// null camera for overlay canvases, while other render modes use the canvas's worldCamera.
		var canvas = btnRect.GetComponentInParent<Canvas>(true);
		var camera = canvas != null && canvas.renderMode != RenderMode.ScreenSpaceOverlay
			? canvas.worldCamera
			: null;
		// The rect's local center is converted to world space first, so the cursor lands
		// mid-button even when the pivot is off-center.
		Vector2 screenPos = RectTransformUtility.WorldToScreenPoint(camera, btnRect.TransformPoint(btnRect.rect.center));
		cursor.SetCursorPosition(screenPos);
	}

	public void SetupAndShowOneButton(string message, string btn1Txt, UnityEngine.Events.UnityAction btn1Action)
	{
		// Texts are reversed before they are assigned; FixAlignment then sets matching alignment
		// and the right-to-left flag on the message and both button labels.
		message = FixRTLText(message);
		btn1Txt = FixRTLText(btn1Txt);
		FixAlignment();

		InputParent.gameObject.SetActive(false);

		NoBtn.gameObject.SetActive(false);
         
		YesBtn.gameObject.SetActive(true);
		Message.text = message;
		// Clearing first keeps an earlier popup's listeners off this button. The hide listener is
		// added before btn1Action, so OnPopupHide fires before the caller's action.
		YesBtn.onClick.RemoveAllListeners();
		YesBtn.onClick.AddListener(() => OnPopupHide?.Invoke());

		YesBtnTxt.text = btn1Txt;
		if (btn1Action != null)
			YesBtn.onClick.AddListener(btn1Action);

	    OnPopupShow?.Invoke();
	}

	private string FixRTLText(string text)
	{
		// IsRight2Left is read on every call, so a language change takes effect on the next show.
		var isRTL = LocalizationManager.IsRight2Left;
		return isRTL ? I2Utils.ReverseText(text) : text;
	}

	private void FixAlignment()
	{
		const TextAlignmentOptions right = TextAlignmentOptions.Right;
		const TextAlignmentOptions left = TextAlignmentOptions.Left;
		const TextAlignmentOptions center = TextAlignmentOptions.Center;

		var isRTL = LocalizationManager.IsRight2Left;
		var alignment = isRTL ? right : left;
		
		// Centered labels keep their alignment; all others switch between left and right.
		if (Message.alignment != center)
			Message.alignment = alignment;
		Message.isRightToLeftText = isRTL;
 
		if (YesBtnTxt.alignment != center)
			YesBtnTxt.alignment = alignment;
		YesBtnTxt.isRightToLeftText = isRTL;

		if (NoBtnText.alignment != center)
			NoBtnText.alignment = alignment;
		NoBtnText.isRightToLeftText = isRTL;
	}

	public void SetupAndShowTwoButton(string message, string btn1Txt, string btn2Txt, UnityEngine.Events.UnityAction btn1Action, UnityEngine.Events.UnityAction btn2Action)
	{
		message = FixRTLText(message);
		btn1Txt = FixRTLText(btn1Txt);
		btn2Txt = FixRTLText(btn2Txt);
		FixAlignment();

		InputParent.gameObject.SetActive(false);

		NoBtn.gameObject.SetActive(true);

		Message.text = message;

		YesBtn.gameObject.SetActive(true);
		YesBtn.onClick.RemoveAllListeners();
		YesBtn.onClick.AddListener(() =>
		{
			OnPopupHide?.Invoke();
		});
		if (btn1Action != null)
			YesBtn.onClick.AddListener(btn1Action);
		YesBtnTxt.text = btn1Txt;

		// NoBtn follows the same pattern: it is cleared, gets the hide listener first, then
		// btn2Action if one is given.
		NoBtn.onClick.RemoveAllListeners(); 
		NoBtn.onClick.AddListener(() =>
		{
			OnPopupHide?.Invoke();
		});
		NoBtnText.text = btn2Txt;
		if (btn2Action != null)
			NoBtn.onClick.AddListener(btn2Action);

	    OnPopupShow?.Invoke();
	}

	public void SetupAndShowInputFieldWithTwoButtons(string message, string btn1Txt, string btn2Txt, UnityEngine.Events.UnityAction btn1Action, UnityEngine.Events.UnityAction btn2Action, string inputfieldStubtext, UnityAction<string> inputFieldaction)
	{
		message = FixRTLText(message);
		btn1Txt = FixRTLText(btn1Txt);
		btn2Txt = FixRTLText(btn2Txt);
		inputfieldStubtext = FixRTLText(inputfieldStubtext);
		FixAlignment();

		InputParent.gameObject.SetActive(true);

		Message.text = message;

		NoBtn.gameObject.SetActive(true);
		NoBtn.onClick.RemoveAllListeners();
		NoBtn.onClick.AddListener(() =>
		{
			OnPopupHide?.Invoke();
		});
		NoBtnText.text = btn2Txt;
		if (btn2Action != null)
			NoBtn.onClick.AddListener(btn2Action);

		YesBtn.gameObject.SetActive(true);
		YesBtn.onClick.RemoveAllListeners();
		YesBtn.onClick.AddListener(() =>
		{
			OnPopupHide?.Invoke();
		});
		YesBtnTxt.text = btn1Txt;
		// Here btn1Action is wrapped in a null-conditional lambda, so a null action still adds a
		// listener that does nothing.
		YesBtn.onClick.AddListener(() =>
		{
			btn1Action?.Invoke();
		});

		// The placeholder text is set only when the placeholder is a legacy UI Text; other graphic
		// types keep theirs.
		if (InputFieldComp.placeholder is UnityEngine.UI.Text placeholder)
		{
			placeholder.text = inputfieldStubtext;
		}

		InputFieldComp.ActivateInputField();
		InputFieldComp.onEndEdit.RemoveAllListeners();
		// Ending the edit passes the typed text to inputFieldaction and then overwrites the field
		// with a fixed string; this path raises no OnPopupHide.
		InputFieldComp.onEndEdit.AddListener(s =>
		{
			inputFieldaction?.Invoke(InputFieldComp.text);
			InputFieldComp.text = "Thanks!!";
		});

		SubmitInput.gameObject.SetActive(false);

        OnPopupShow?.Invoke();
	}

	public void SetupAndShowInputFieldWithOneButton(string message, string submitInputTxt, UnityAction<string> inputFieldaction, string inputFieldEmptyMsg)
	{
		message = FixRTLText(message);
		FixAlignment();

		InputParent.gameObject.SetActive(false);

		NoBtn.gameObject.SetActive(false);

		Message.text = message;

		// Neither button is shown, so ending the input edit is the only way this dialog submits
		// and hides.
		YesBtn.gameObject.SetActive(false);

		InputParent.gameObject.SetActive(true);

		InputFieldComp.ActivateInputField();
		InputFieldComp.onEndEdit.RemoveAllListeners();
		InputFieldComp.onEndEdit.AddListener(s =>
		{
			// Empty input replaces the message with inputFieldEmptyMsg and refocuses the field,
			// without calling the action or hiding.
			if (string.IsNullOrEmpty(InputFieldComp.text))
			{
				Message.text = inputFieldEmptyMsg;
				InputFieldComp.ActivateInputField();
				return;
			}

			// inputFieldaction is called without a null check here, so callers must pass one.
			inputFieldaction.Invoke(InputFieldComp.text);
			InputFieldComp.text = "";
			OnPopupHide?.Invoke();
		});

		SubmitInput.gameObject.SetActive(false);

	    OnPopupShow?.Invoke();
	}

	public void ExecuteNoButton()
	{
		// Runs NoBtn's listeners as if it were clicked, including its OnPopupHide listener, even
		// while the button is inactive.
		NoBtn.onClick?.Invoke();
	}
	
	public void ExecuteYesButton()
	{
		YesBtn.onClick?.Invoke();
	}

	/// <summary>
	/// This uses activeInHierarchy, so it returns false while the popup's own object is inactive.
	/// </summary>
	public bool IsOneButton()
	{
		return YesBtn.gameObject.activeInHierarchy && !NoBtn.gameObject.activeInHierarchy;
	}
}
