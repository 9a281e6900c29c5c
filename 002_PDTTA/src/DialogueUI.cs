using System.Collections;
using System.Text;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Yarn;
using Yarn.Unity;

/// <summary>
/// Yarn Spinner dialogue view. It types each line out character by character, shows the option
/// buttons, and reports progress through UnityEvents.
/// </summary>
public class DialogueUI : DialogueUIBehaviour
{

    #region Fields

    public GameObject dialogueContainer;

    [SerializeField] private Transform _buttonContainer;

    // The UI element that displays lines
    public TMP_Text lineText;

    private System.Collections.Generic.List<Button> _optionButtons;

    /// The button prefab instantiated when more option buttons are needed.
    [SerializeField] private GameObject _optionButtonPrefab;

    /// <summary>
    /// At the default of 0.025, a 40-character line takes about one second to type. A value of 0 or
    /// less shows the line at once.
    /// </summary>
    [Tooltip("How quickly to show the text, in seconds per character")]
    public float textSpeed = 0.025f;

    /// Whether the user has indicated that the line should
    /// immediately finish.
    private bool userRequestedNextLine = false;

    private System.Action<int> currentOptionSelectionHandler;
    private bool waitingForOptionSelection = false;

    public UnityEvent onDialogueStart;
    public UnityEvent onDialogueEnd;
    public UnityEvent onLineStart;
    public UnityEvent onLineFinishDisplaying;
    public DialogueRunner.StringUnityEvent onLineUpdate;
    public UnityEvent onLineEnd;
    public UnityEvent onOptionsStart;
    public UnityEvent onOptionsEnd;
    public DialogueRunner.StringUnityEvent onCommand;

    #endregion

    #region Initialization

    /// <summary>
    /// Existing children of the button container become the first pooled option buttons. Each needs
    /// a Button component, and they start hidden.
    /// </summary>
    internal void Awake()
    {
        // Start by hiding the container
        if (dialogueContainer != null)
        {
            dialogueContainer.SetActive(false);
        }

        _optionButtons = new System.Collections.Generic.List<Button>();

        if (_buttonContainer != null)
        {
            foreach (Transform child in _buttonContainer.transform)
            {
                child.gameObject.SetActive(false);
                _optionButtons.Add(child.GetComponent<Button>());
            }
        }
    }

    #endregion

    public override Dialogue.HandlerExecutionType RunLine(Yarn.Line line, ILineLocalisationProvider localisationProvider,
        System.Action onLineComplete)
    {
        // PauseExecution makes the runner wait until onLineComplete is called at the end of the
        // coroutine.
        StartCoroutine(DoRunLine(line, localisationProvider, onLineComplete));
        return Dialogue.HandlerExecutionType.PauseExecution;
    }

    private IEnumerator DoRunLine(Yarn.Line line, ILineLocalisationProvider localisationProvider, System.Action onComplete)
    {
        onLineStart?.Invoke();

        // Cleared first so a request left over from the previous line doesn't skip this line's
        // typing.
        userRequestedNextLine = false;

        string completeLine = null;

        var localizeComp = lineText.GetComponent<Localize>();
        if(localizeComp != null)
        {
            // Lines whose ID is a localisation term are resolved through the term
            if (line.ID.StartsWith("line"))
            {
                localizeComp.SetTerm(localisationProvider.GetLocaTermForLine(line));
                completeLine = lineText.text;
            }
            else
            {
                completeLine = localisationProvider.GetLocalisedTextForLine(line);
                lineText.text = completeLine;
            }
        }
        else
        {
            completeLine = localisationProvider.GetLocalisedTextForLine(line);
            lineText.text = completeLine;
        }

        // Falls back to the line ID so the line is never empty.
        if (completeLine == null)
        {
            Debug.LogWarning("Line " + line.ID + " doesn't have any localised text.");
            completeLine = line.ID;
        }

        // Display the line one character at a time
        if (textSpeed > 0.0f)
        {
            // The full text is already in lineText, and only maxVisibleCharacters grows, so
            // wrapping stays fixed while typing. The builder only feeds onLineUpdate.
            StringBuilder stringBuilder = new StringBuilder();

            // Iterate over each character in the text
            for (int i = 0; i < completeLine.Length; i++)
            {
                char c = completeLine[i];

                // Append the current character to the StringBuilder
                stringBuilder.Append(c);

                // Invoke the onLineUpdate event with the updated text content
                onLineUpdate?.Invoke(stringBuilder.ToString());

                int numChars = stringBuilder.Length;

                // Update the visible characters based on the current length of the stringBuilder
                lineText.maxVisibleCharacters = numChars;

                // Checked after appending, so a skip still shows the first character. Then the
                // rest is revealed at once.
                if (userRequestedNextLine)
                {
                    lineText.maxVisibleCharacters = completeLine.Length;
                    // Invoke the onLineUpdate event with the complete text content
                    onLineUpdate?.Invoke(completeLine);
                    break;
                }

                // Wait for a short duration before processing the next character
                yield return new WaitForSeconds(textSpeed);
            }
        }
        else
        {
            // Display the line immediately if textSpeed <= 0
            onLineUpdate?.Invoke(completeLine);
        }

        // Reset user input for next use
        userRequestedNextLine = false;
        // Because of the reset above, a request made while typing only completes the text.
        // Advancing needs another MarkLineComplete. DontWait hooks this event to advance
        // automatically.
        onLineFinishDisplaying?.Invoke();

        // wait for user to take action
        while (userRequestedNextLine == false)
        {
            yield return null;
        }

        // Avoid skipping lines if textSpeed == 0
        yield return new WaitForEndOfFrame();

        // onLineEnd fires before onComplete, so its listeners, such as DontWait's cleanup, run
        // before the runner delivers the next line.
        onLineEnd?.Invoke();

        // Signal to the DialogueRunner that it should continue on
        // to the next line.
        onComplete();
    }

    public override void RunOptions(OptionSet optionSet, ILineLocalisationProvider localisationProvider,
        System.Action<int> onOptionSelected)
    {
        // The runner continues only when onOptionSelected is invoked from SelectOption.
        StartCoroutine(DoRunOptions(optionSet, localisationProvider, onOptionSelected));
    }

    private IEnumerator DoRunOptions(OptionSet optionsCollection, ILineLocalisationProvider localisationProvider,
        System.Action<int> selectOption)
    {
        // The pool only grows, so it ends up the size of the largest option set seen.
        if (optionsCollection.Options.Length > _optionButtons.Count)
        {
            // Arrange buttons so we have enough for each option
            var optionsToCreate = optionsCollection.Options.Length;
            var buttonsToCreate = optionsToCreate - _optionButtons.Count;

            for (int i = 0; i < buttonsToCreate; i++)
            {
                var button = Instantiate(_optionButtonPrefab, _buttonContainer, false);
                _optionButtons.Add(button.GetComponent<Button>());
            }
        }

        // Loop over each option, configuring a button for it

        int i2 = 0;

        // Set before the buttons are wired. Clicks are accepted from here until one option is
        // chosen.
        waitingForOptionSelection = true;

        currentOptionSelectionHandler = selectOption;

        // Pooled buttons beyond this set's option count stay hidden, because every button is
        // hidden at Awake and after each choice.
        foreach (var optionString in optionsCollection.Options)
        {
            // Show the button
            _optionButtons[i2].gameObject.SetActive(true);

            // When clicked, call the 'SelectOption' method with the 'ID' value of
            // the option string.
            _optionButtons[i2].onClick.RemoveAllListeners();
            var thisOption = optionString;
            // The callback receives the option's ID, not the button's position.
            _optionButtons[i2].onClick.AddListener(() => SelectOption(thisOption.ID));

            string toLocalize = null;
            // Buttons with a Localize component show the option through its localisation term
            var localizeOption = _optionButtons[i2].GetComponentInChildren<Localize>();
            if (localizeOption != null)
            {
                localizeOption.SetTerm(localisationProvider.GetLocaTermForLine(optionString.Line));

                toLocalize = lineText.text;
            }
            else
            {
                // Otherwise the text comes straight from the localisation provider
                toLocalize = localisationProvider.GetLocalisedTextForLine(optionString.Line);
                // Falls back to the option's line ID so the button is never blank.
                if (toLocalize == null)
                {
                    Debug.LogWarning("Option " + optionString.Line.ID +
                                     " doesn't have any localised text");
                    toLocalize = optionString.Line.ID;
                }

                // Both legacy Text and TMP_Text are filled, so either button prefab style works.
                var inchildText = _optionButtons[i2].GetComponentInChildren<Text>();

                if (inchildText != null)
                {
                    inchildText.text = toLocalize;
                }

                var childText = _optionButtons[i2].GetComponentInChildren<TMP_Text>();
                if (childText != null)
                {
                    childText.text = toLocalize;
                }
            }

            i2++;
        }

        onOptionsStart?.Invoke();

        // Wait until the chooser has been used and then removed (see SelectOption)

        while (waitingForOptionSelection)
        {
            yield return null;
        }
        

        // Hide all the buttons

        foreach (var button in _optionButtons)
        {
            button.gameObject.SetActive(false);
        }

        onOptionsEnd?.Invoke();
    }

    public override Dialogue.HandlerExecutionType RunCommand(Yarn.Command command, System.Action onCommandComplete)
    {
        onCommand?.Invoke(command.Text);
        // We don't need to do anything when a command happens; return
        // immediately and indicate that it's OK for dialogue to continue
        // as soon as it is ready.
        return Dialogue.HandlerExecutionType.ContinueExecution;
    }

    public override void DialogueStarted()
    {
        // Show the dialogue container
        if (dialogueContainer != null)
        {
            dialogueContainer.SetActive(true);
        }

        onDialogueStart?.Invoke();
    }

    public override void DialogueComplete()
    {
        // Hide the dialogue container
        onDialogueEnd?.Invoke();

        // onDialogueEnd listeners run while the container is still active.
        if (dialogueContainer != null)
        {
            dialogueContainer.SetActive(false);
        }
    }

    /// <summary>
    /// The first call finishes typing. A call after onLineFinishDisplaying moves on to the next
    /// line.
    /// </summary>
    public override void MarkLineComplete()
    {
        userRequestedNextLine = true;
    }

    public void SelectOption(int optionID)
    {
        // Clicks with no pending option set are ignored.
        if (waitingForOptionSelection == false)
        {
            Debug.LogWarning("An option was selected, but the dialogue UI was not expecting it.");
            return;
        }

        // Cleared before the handler runs, so a second click in the same frame is rejected and the
        // coroutine then hides the buttons.
        waitingForOptionSelection = false;

        currentOptionSelectionHandler?.Invoke(optionID);

        return;
    }

    /// <summary>
    /// Stops typing and option waits without calling their completion callbacks. The container
    /// keeps its current state.
    /// </summary>
    public override void Stop()
    {
        base.StopAllCoroutines();

        foreach (var button in _optionButtons)
        {
            button.gameObject.SetActive(false);
        }
    }

}
