/*
 * Shows the poem built up so far as a fading overlay and waits for the player to dismiss it.
 * ShowPoem enables the component, activates and fades in the canvas, and starts a coroutine that
 * rebuilds one line per level up to the given index. The coroutine fades in the last two lines
 * after the canvas fade. While the coroutine runs, _canContinue is false, so neither a key press
 * polled in Update nor RequestContinue_UE can close the overlay; the button's listener calls
 * OnContinue directly. Closing runs the stored callback first and then Hide, which deactivates
 * this object and disables Update.
 */
using System;
using System.Collections;
using DG.Tweening;
using I2.Loc;
using BrilaNex.Core;
using BrilaNex.Core.Singleton;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class NYCPoemOverlay : MonoBehaviour
{
	[SerializeField]
	private Canvas _poemOverlayCanvas;
								
	[SerializeField]
	private RectTransform _poemContentParent;
									
	[SerializeField]
	private Button _poemContinueBtn;
												
	[SerializeField]
	private NYCityLevelData _levelGenerationData;
	[SerializeField]
	private NYCGameProgressionData _gameProgressionData;

	private Action _callbackOnContinuePressed;

	private bool _canContinue = true;

	private void Awake()
	{
		// Starts disabled so Update polls keys only between ShowPoem and Hide.
		enabled = false;
	}

	private void OnEnable()
	{
		// Player input in the progression data is switched off each time the component is enabled,
		// which ShowPoem does.
		_gameProgressionData.PlayerInputEnabled = false;
	}
	private void OnDisable()
	{
	}
	private void Update()
	{
		if (_canContinue)
		{
			HandleInput();
		}
	}
	private void HandleInput()
	{
		// Any key press continues, but the three mouse buttons are excluded, leaving clicks to the
		// on-screen button.
		if (Input.anyKeyDown && !(Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1) || Input.GetMouseButtonDown(2)))
		{
			OnContinue();
		}
	}

	public void ShowPoem(int levelIndex, Action callbackOnContinuePressed)
	{
		enabled = true;
		_callbackOnContinuePressed = callbackOnContinuePressed;
		// The overlay is shown before the coroutine starts, since a coroutine cannot start on the
		// object that Hide deactivated.
		_poemOverlayCanvas.gameObject.SetActiveCheckCanvasDisplay(true);
		StartCoroutine(RecreatePoemTillCoroutine(levelIndex));
		// Make the canvas group invisible first, then trigger visibility tween for later.
		_poemOverlayCanvas.GetComponent<CanvasGroup>().alpha = 0;
		_poemOverlayCanvas.GetComponent<CanvasGroup>().
			DOFade(1, SingletonScriptableObject<NYCVisualSetupData>.Instance.PoemFadeInDuration);

		// Listeners are cleared first so repeated ShowPoem calls do not stack OnContinue on the
		// button.
		_poemContinueBtn.onClick.RemoveAllListeners();
		_poemContinueBtn.onClick.AddListener(OnContinue);
	}

	public void RequestContinue_UE()
	{
		if (_canContinue)
		{
			OnContinue();
		}
	}

	private void OnContinue()
	{
		// The callback runs before Hide and is null-conditional, so ShowPoem may be given null.
		_callbackOnContinuePressed?.Invoke();
		Hide();
	}

	/// <summary>
	/// Clears the content and rebuilds it as a leading empty line, one line per non-empty word for
	/// levels 0 through levelIndex, and four trailing empty lines. It then scrolls to the bottom.
	/// _canContinue turns true when the last line's fade completes, or after one frame if no such
	/// tween was made.
	/// </summary>
	private IEnumerator RecreatePoemTillCoroutine(int levelIndex)
	{
		_canContinue = false;

		_poemContentParent.DestroyAllChildren();

		Tweener tweenerLast = null;

		Instantiate(SingletonScriptableObject<NYCVisualSetupData>.Instance.EmptyPoemLinePrefab, _poemContentParent, false);
		for (int i = 0; i <= levelIndex; i++)
		{
			if (levelIndex >= 0 && levelIndex < _levelGenerationData.WordsPerLevel.Count)
			{
				LocalizedString wordForLevel = _levelGenerationData.WordsPerLevel[i];
				// A level with an empty word adds neither a line nor a stanza gap.
				if (!string.IsNullOrEmpty(wordForLevel))
				{
					// A spacer line goes before every fourth word starting at i = 2, for example
					// before i = 2, 6 and 10, splitting the poem into stanzas.
					if (i % 4 == 2)
					{
						Instantiate(SingletonScriptableObject<NYCVisualSetupData>.Instance.EmptyPoemLinePrefab, _poemContentParent, false);
					}

					GameObject instanceTmp = Instantiate(SingletonScriptableObject<NYCVisualSetupData>.Instance.PoemLinePrefab, _poemContentParent, false);
					instanceTmp.GetComponentInChildren<Localize>().SetTerm(wordForLevel.mTerm);

					string finalText = instanceTmp.GetComponentInChildren<TMP_Text>().text;
					// The indent cycles with i % 4 from each stanza start: i = 6 gives 0%, 7 gives
					// 15%, 8 gives 30% and 9 gives 45%. Right-to-left languages negate it, so 15
					// becomes -15.
					string indentation = "0";
					if (i % 4 == 2)
						indentation = "0";
					if (i % 4 == 3)
						indentation = "15";
					if (i % 4 == 0)
						indentation = "30";
					if (i % 4 == 1)
						indentation = "45";

					if (LocalizationManager.IsRight2Left)
					{
						indentation = "-" + indentation;
					}

					string formattedText = $"<indent={indentation}%>" + finalText + "</indent>";
					instanceTmp.GetComponentInChildren<TMP_Text>().text = formattedText;

					TMP_Text tmpText = instanceTmp.GetComponentInChildren<TMP_Text>();

					// The previous level's line and the current one start invisible and fade in
					// after the canvas fade. With the NYCVisualSetupData defaults (0.5 s fade, 0.2
					// s per word), they begin at 0.5 s and 0.7 s.
					if (i == levelIndex - 1)
					{
						tmpText.alpha = 0;
						tmpText.DOFade(1, SingletonScriptableObject<NYCVisualSetupData>.Instance.PoemTextFadeInDuration).
							SetDelay(
								SingletonScriptableObject<NYCVisualSetupData>.Instance.PoemFadeInDuration +
								SingletonScriptableObject<NYCVisualSetupData>.Instance.PoemTextFadeInDelayPerWord * 0);
					}

					if (i == levelIndex)
					{
						tmpText.alpha = 0;
						// Only this fade is kept, so the coroutine waits on the newest line.
						tweenerLast = tmpText.DOFade(1, SingletonScriptableObject<NYCVisualSetupData>.Instance.PoemTextFadeInDuration).
							SetDelay(
							SingletonScriptableObject<NYCVisualSetupData>.Instance.PoemFadeInDuration +
							SingletonScriptableObject<NYCVisualSetupData>.Instance.PoemTextFadeInDelayPerWord * 1);
					}
				}
			}
		}

		Instantiate(SingletonScriptableObject<NYCVisualSetupData>.Instance.EmptyPoemLinePrefab, _poemContentParent, false);
		Instantiate(SingletonScriptableObject<NYCVisualSetupData>.Instance.EmptyPoemLinePrefab, _poemContentParent, false);
		Instantiate(SingletonScriptableObject<NYCVisualSetupData>.Instance.EmptyPoemLinePrefab, _poemContentParent, false);
		Instantiate(SingletonScriptableObject<NYCVisualSetupData>.Instance.EmptyPoemLinePrefab, _poemContentParent, false);

		ScrollRect scrollRect = _poemContentParent.GetComponentInParent<ScrollRect>();
		if (scrollRect != null)
		{
			// Normalized position 0 is the bottom, where the newest line and the trailing spacers
			// sit.
			scrollRect.DOVerticalNormalizedPos(0, SingletonScriptableObject<NYCVisualSetupData>.Instance.PoemScrollToBottomDuration);
		}

		yield return tweenerLast != null ? tweenerLast.WaitForCompletion() : null;
		_canContinue = true;
	}

	public void Hide()
	{
		gameObject.SetActiveCheckCanvasDisplay(false);
		// Disabling the component also stops Update from polling keys.
		enabled = false;
	}
}
