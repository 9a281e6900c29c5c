/*
 * Reveals a TextMeshPro text step by step by raising maxVisibleCharacters, one character at a time
 * or, in the async path, optionally one word at a time. Each run plays an FMOD keystroke sound
 * every few steps and an end sound when done, and can scroll a ScrollRect to keep the newest line
 * in view. A coroutine started by StartTypeWriteEffect and an async loop started by
 * StartTypeWriteEffectAsync share this logic. SkipToEnd stops either one, shows everything and
 * sets the flag AtEnd reports.
 */
using FMODUnity;
using System.Threading;
using System.Threading.Tasks;
using System.Collections;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class TypeWriterEffect : MonoBehaviour
{
	public float Delay = 0.1f;          // The delay between each letter.
	public float StartDelay;

	/// <summary>
	/// The keystroke sound interval is 5 minus this value, so 1 plays every 4th step and 4 plays
	/// every step.
	/// </summary>
	[Range(1, 4)]
	public int keystrokeAudioSpeed = 3;         // delay between playing audio
	private int keystrokeAudioInverseSpeed;
	private TMP_Text _tmp;
	private int lineBreak;

	public bool PerWord;						// Stagger letters in or words in?

	[EventRef]
	public string TypewriterSFX;

	[EventRef]
	public string TypewriterEndSFX;
	public bool AutoStart;                     // Whether the effect should start automatically when the scene starts.
	private Coroutine _coroutine;

	[SerializeField]
	private ScrollRect _scrollRect;

	/// <summary>
	/// _cts is kept so SkipToEnd can cancel the async reveal; the token is checked once per step.
	/// </summary>
	private CancellationToken _token;
	private CancellationTokenSource _cts;
	private bool _atEnd;

	// Use this for initialization
	public void Awake()
	{
		_tmp = GetComponent<TMP_Text>();
		_tmp.maxVisibleCharacters = 0;
	}

	public void Start()
	{
		keystrokeAudioInverseSpeed = 5 - keystrokeAudioSpeed;
		if (AutoStart == true)
		{
			StartTypeWriteEffect();
		}
	}

	[MyButton]
	public void StartTypeWriteEffect()
	{
		// Activates the root when this object is inactive, because Unity can't start a coroutine
		// on an inactive GameObject.
		if (gameObject.activeInHierarchy == false)
		{
			gameObject.transform.root.gameObject.SetActive(true);
		}
		StartCoroutine(StartTypeWriteEffectCoroutine());
	}

	public IEnumerator StartTypeWriteEffectCoroutine()
	{
		if (gameObject.activeInHierarchy == false)
		{
			gameObject.transform.root.gameObject.SetActive(true);
		}

		// The inner handle is stored so SkipToEnd can stop it; the outer coroutine ends when the
		// inner one does.
		_coroutine = StartCoroutine(StartEffect());
		yield return _coroutine;
	}

	public async Task StartTypeWriteEffectAsync()
	{
		_cts = new CancellationTokenSource();

		if (gameObject.activeInHierarchy == false)
		{
			gameObject.transform.root.gameObject.SetActive(true);
		}
		// If SkipToEnd cancels during a wait, this await ends with a cancellation exception for
		// the caller.
		await StartEffectAsync(_cts.Token);
	}

	public void SetAllTextVisible()
	{
		_tmp.maxVisibleCharacters = 99999;
		_tmp.ForceMeshUpdate();
	}


	/// <summary>
	/// Unity also calls this on editor reset, so the text component is fetched here rather than
	/// taken from Awake.
	/// </summary>
	public void Reset()
	{
		_tmp = GetComponent<TMP_Text>();
		_tmp.maxVisibleCharacters = 0;
		_tmp.ForceMeshUpdate();
		_atEnd = false;
	}

	private IEnumerator StartEffect()
	{
		_tmp = GetComponent<TMP_Text>();
		_tmp.ForceMeshUpdate();

		if (StartDelay != 0)
		{
			yield return new WaitForSeconds(StartDelay);
		}

		int totalVisibleCharacters = _tmp.textInfo.characterCount; // Get # of Visible Character in text object
		int counter = 0;

		if (_scrollRect != null)
		{
			_scrollRect.verticalNormalizedPosition = 1;
		}

		while (true)
		{
			// Shows counter + 1 characters, so the first step already shows one; 5 characters
			// reveal 1, 2, 3, 4, 5 and then stop.
			int visibleCount = counter % (totalVisibleCharacters + 1) + 1;


			_tmp.maxVisibleCharacters = visibleCount; // How many characters should TextMeshPro display?

			// Scroll textbox making sure the last line is always visible
			if (_scrollRect != null)
			{
				int numLines = _tmp.textInfo.lineCount;
				float linePercentage = 1 / (float)numLines; // = one line in percentage

				int lastVisibleChar = visibleCount - 1;

				for (int i = 0; i < numLines; ++i)
				{
					// Acts only when the newest character starts line i and that line's bottom is
					// below the ScrollRect; it tweens to (numLines - i - 1) / numLines, so 10
					// lines with i = 3 give 0.6, and the last line gives 0.
					if (_tmp.textInfo.lineInfo[i].firstCharacterIndex == lastVisibleChar)
					{
						if (_tmp.textInfo.lineInfo[i].lineExtents.min.y + _tmp.transform.position.y < _scrollRect.transform.position.y)
						{
							float value = (numLines - i - 1) * linePercentage;

							_scrollRect.DOVerticalNormalizedPos(value, Delay * 2 /*Not sure*/);
						}
						if (i == numLines - 1)
						{
							float value = 0;
							_scrollRect.DOVerticalNormalizedPos(value, Delay * 2 /*Not sure*/);
						}
					}

				}

			}

			// Recomputed each step so inspector edits apply mid-run; with speed 3 the sound plays
			// when counter is 0, 2, 4 and so on.
			keystrokeAudioInverseSpeed = 5 - keystrokeAudioSpeed;
			// Play audio every x amount of letters
			if (counter % keystrokeAudioInverseSpeed == 0)
			{
				RuntimeManager.PlayOneShot(TypewriterSFX, transform.position);
			}

			if (visibleCount >= totalVisibleCharacters)
			{
				RuntimeManager.PlayOneShot(TypewriterEndSFX, transform.position);
				Debug.Log("Line break " + lineBreak.ToString());
				lineBreak++;
				break;
			}
			counter += 1;
			// WaitForSeconds follows Time.timeScale, while the async path's WebGLDelay waits in
			// real time.
			yield return new WaitForSeconds(Delay);
		}
		// Reached only after the whole text is shown.
		_atEnd = true;
	}
	private async Task StartEffectAsync(CancellationToken token)
	{
		_token = token;
		_tmp = GetComponent<TMP_Text>();
		_tmp.ForceMeshUpdate();

		if (StartDelay != 0)
		{
			await WebGLDelay.Delay((int)(StartDelay * 1000), token);
		}


		int totalVisibleCharacters = _tmp.textInfo.characterCount; // Get # of Visible Character in text object
		int counter = 1;

		int wordCounter = 0;

		if (_scrollRect != null)
		{
			_scrollRect.verticalNormalizedPosition = 1;
		}

		while (true)
		{
			if (PerWord == true)
			{
				if (wordCounter < _tmp.textInfo.wordCount)
				{
					// In word mode counter jumps to just past the current word's last character,
					// so the whole word appears at once; past the last word it becomes the total.
					counter = _tmp.textInfo.wordInfo[wordCounter].lastCharacterIndex + 1; //Set count to last character index of word. 1 is sentinel.
				}
				else
				{
					counter = totalVisibleCharacters;
				}
			}

			int visibleCount = counter % (totalVisibleCharacters + 1);
			// Cancellation is checked before the visible count changes, so the full text that
			// SkipToEnd shows isn't cut back.
			if (_token.IsCancellationRequested == true)
			{
				break;
			}

			_tmp.maxVisibleCharacters = visibleCount; // How many characters should TextMeshPro display?

			// Scroll textbox making sure the last line is always visible
			if (_scrollRect != null)
			{
				int numLines = _tmp.textInfo.lineCount;
				float linePercentage = 1 / (float)numLines; // = one line in percentage

				int lastVisibleChar = 0;

				if (PerWord == true && wordCounter < _tmp.textInfo.wordCount)
				{
					lastVisibleChar = _tmp.textInfo.wordInfo[wordCounter].firstCharacterIndex;
				}
				else
				{
					lastVisibleChar = visibleCount - 1;
				}

				for (int i = 0; i < numLines; ++i)
				{
					if (_tmp.textInfo.lineInfo[i].firstCharacterIndex == lastVisibleChar)
					{
						if (_tmp.textInfo.lineInfo[i].lineExtents.min.y + _tmp.transform.position.y < _scrollRect.transform.position.y)
						{
							float value = (numLines - i - 1) * linePercentage;

							_scrollRect.DOVerticalNormalizedPos(value, Delay * 2 /*Not sure*/);
						}
						if (i == numLines - 1)
						{
							float value = 0;
							_scrollRect.DOVerticalNormalizedPos(value, Delay * 2 /*Not sure*/);
						}
					}

				}
			}

			// The sound check below subtracts one because counter starts at 1 here, so the first
			// step still plays the sound.
			keystrokeAudioInverseSpeed = 5 - keystrokeAudioSpeed;
			// Play audio every x amount of letters
			if ((counter - 1) % keystrokeAudioInverseSpeed == 0)
			{
				RuntimeManager.PlayOneShot(TypewriterSFX, transform.position);
			}

			if (visibleCount >= totalVisibleCharacters)
			{
				RuntimeManager.PlayOneShot(TypewriterEndSFX, transform.position);
				Debug.Log("Line break " + lineBreak.ToString());
				lineBreak++;
				break;
			}
			if (PerWord == true)
			{
				wordCounter++;
			}
			else
			{
				counter++;
			}

			await WebGLDelay.Delay((int)(Delay * 1000), token);
		}
	}

	public void SkipToEnd()
	{
		if (_coroutine != null)
		{
			StopCoroutine(_coroutine);
			_coroutine = null;
		}
		SetAllTextVisible();

		if (_cts != null)
		{
			_cts.Cancel();
			_cts = null;
		}

		if (_scrollRect != null)
		{
			_scrollRect.DOVerticalNormalizedPos(0, 0);
		}
		_atEnd = true;
	}

	public bool AtEnd()
	{
		return _atEnd;
	}
}
