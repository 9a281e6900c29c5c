/*
 * Connects the Yarn dialogue runner on the same GameObject to game logic. Awake registers the
 * "visited" script function once, while OnEnable and OnDisable add and remove the command
 * handlers, so commands exist only while the component is enabled. Every handler except LoadLevel
 * calls onComplete so the runner resumes. Dialogue variables such as the questionnaire answer and
 * quote counter are read from the runner's variable storage to pick a gallery and to send
 * analytics design events.
 */
using System.Collections.Generic;
using BrilaNex.Extensions;
using UnityEngine;
using UnityEngine.Serialization;
using Yarn;
using Yarn.Unity;
using MITEVEX;
using UnityEngine.SceneManagement;
using System;

[RequireComponent(typeof(DialogueRunner))]
public class DialogueFunctions : MonoBehaviour
{
    private DialogueRunner _dialogueRunner;
    [SerializeField] public Transform PaintingSuggestionContainer;

    private void Awake()
    {
        _dialogueRunner = GetComponent<DialogueRunner>();

        RegisterFunctions();
    }

    private void RegisterCommands()
    {
        _dialogueRunner.AddCommandHandler("DontWait", DontWait);
        _dialogueRunner.AddCommandHandler("PersonalizeExperience", PersonalizeExperience);
        _dialogueRunner.AddCommandHandler("ShowGameSuggestion", ShowGameSuggestion);
        _dialogueRunner.AddCommandHandler("LoadLevel", LoadLevel);
        _dialogueRunner.AddCommandHandler("OnQuoteRequested", OnQuoteRequested);
    }

    private void UnregisterCommands()
    {
        _dialogueRunner.RemoveCommandHandler("DontWait");
        _dialogueRunner.RemoveCommandHandler("PersonalizeExperience");
        _dialogueRunner.RemoveCommandHandler("ShowGameSuggestion");
        _dialogueRunner.RemoveCommandHandler("LoadLevel");
        _dialogueRunner.RemoveCommandHandler("OnQuoteRequested");
    }

    private void OnEnable()
    {
        // Fetched again because Unity calls OnEnable right after Awake and again on every
        // re-enable, and registration needs the runner.
        _dialogueRunner = GetComponent<DialogueRunner>();
        RegisterCommands();
    }

    private void OnDisable()
    {
        UnregisterCommands();
    }

    private void RegisterFunctions()
    {
        // The "visited" script function is true only for node names already recorded by
        // NodeComplete.
        _dialogueRunner.AddFunction("visited", 1, (Value[] parameters) =>
        {
            Yarn.Value id = parameters[0];
            return _visitedNodes.Contains(id.AsString);
        });
    }

    private void Start()
    {
    }

    private void Update()
    {
    }

    private HashSet<string> _visitedNodes = new HashSet<string>();

    public void NodeComplete(string nodeName)
    {
        _visitedNodes.Add(nodeName);
    }

    public void DontWait(string[] parameters, System.Action onComplete)
    {
        // Makes the current line advance by itself: as soon as its text has finished displaying,
        // it is marked complete without waiting for input. The listener is removed when that line
        // ends or when options appear, so later lines wait for the user again.
        var dialogUI = _dialogueRunner.dialogueUI as DialogueUI;
        var call = new UnityEngine.Events.UnityAction(() => { dialogUI.MarkLineComplete(); });
        dialogUI.onLineFinishDisplaying.AddListener(call);
        dialogUI.onLineEnd.AddListener(() => { dialogUI.onLineFinishDisplaying.RemoveListener(call); });
        dialogUI.onOptionsStart.AddListener(() => { dialogUI.onLineFinishDisplaying.RemoveListener(call); });
        onComplete();
    }

    public void PersonalizeExperience(string[] parameters, System.Action onComplete)
    {
        onComplete();
    }

    public void OnQuoteRequested(string[] parameters, System.Action onComplete)
    {
        // The event value is the stored counter plus one, so a counter of 2 is sent as 3.
        var quotePurchasedCount = _dialogueRunner.variableStorage.GetValue("$quoteCounter");
        var quotePurchasedCountNumeric = quotePurchasedCount.AsNumber;
        SWGameAnalyticsSDKWrapper.NewDesignEvent("QuoteRequested", quotePurchasedCountNumeric + 1);
        onComplete();
    }

    public void ShowGameSuggestion(string[] parameters, System.Action onComplete)
    {
        Yarn.Value dialogueAnswer = _dialogueRunner.variableStorage.GetValue("$enjoyTheMostQuestion");
        // An unset or empty answer is counted as the player skipping personalisation.
        if (object.Equals(dialogueAnswer, Value.NULL) || string.IsNullOrEmpty(dialogueAnswer.AsString))
        {
            SWGameAnalyticsSDKWrapper.NewDesignEvent("JustShowMeThePaintings", -1);
        }
        else
        {
            SWGameAnalyticsSDKWrapper.NewDesignEvent("PersonalizedExperience", -1);
        }

        GalleryType type = DetermineGameSuggestionBasedOnQuestionary();
        MonoSingleton<GamePickerService>.instance.StartSuggestGameSimulation(type);

        // Cleared only after DetermineGameSuggestionBasedOnQuestionary has read it, so the next
        // suggestion starts from an empty answer.
        _dialogueRunner.variableStorage.SetValue("$enjoyTheMostQuestion", "");
        onComplete();
    }

    private GalleryType DetermineGameSuggestionBasedOnQuestionary()
    {
        // TheStyle is the fallback for an empty or unrecognised answer as well as for "puzzles".
        GalleryType type = GalleryType.TheStyle;
        string enjoyTheMostAnswer = _dialogueRunner.variableStorage.GetValue("$enjoyTheMostQuestion").AsString;
        if (enjoyTheMostAnswer == "puzzles")
        {
            type = GalleryType.TheStyle;
        }
        else if (enjoyTheMostAnswer == "stories")
        {
            type = GalleryType.BoogieWoogie;
        }
        else if (enjoyTheMostAnswer == "drawing")
        {
            type = GalleryType.NewYorkCity;
        }

        return type;
    }

    public void LoadLevel(string[] parameters, System.Action onComplete)
    {
        // Replaces the current scene with the scene named by the first command parameter.
        SceneManager.LoadScene(parameters[0]);
    }
}
