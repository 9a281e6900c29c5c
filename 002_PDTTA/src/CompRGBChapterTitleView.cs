/*
 * Plays a chapter-title sequence. It regenerates a puzzle painting several times as an animation,
 * then lays the localized title over the largest painted plane with a typewriter effect, and
 * reports completion through a callback. Setup starts the StartGeneration coroutine, which loops
 * through the generations with simulation mode on and then starts StopGenerationAndShowText. That
 * coroutine clears simulation mode, places and translates the text, types it out and calls Stop
 * after a one-second pause. Along the way the on-screen button is rewired: the first tap during
 * typing skips to the full text and the next tap ends the sequence.
 */
using CompositionRedBlueYellow;
using Pixelplacement;
using System.Collections;
using System.Collections.Generic;
using BrilaNex.Core;
using TMPro;
using UnityEngine;

using I2.Loc;
using System;

public class CompRGBChapterTitleView : MonoBehaviour
{
    /// <summary>
    /// Number of generated puzzles shown before the title appears; each is held for the data's
    /// TimeBetweenGenerations seconds, so 10 at 0.3 gives about 3 seconds.
    /// </summary>
    [SerializeField]
    private int _nrOfGenerations = 10;

    [Header("Data")]

    [SerializeField]
    private ShowChapterTitleCommandSO _data;

    [Header("View")]
    [SerializeField]
    private Button3D _button;
    [SerializeField]
    private TMP_Text _titleText;

    [SerializeField] private CompRGBPaintingView _painting;

    /// <summary>
    /// Localization terms that pick the title font; the readable one is used while the global
    /// readable-font setting is on.
    /// </summary>
    [SerializeField] private string _secondaryTermNormal = "CompRGBFont";
    [SerializeField] private string _secondaryTermReadable = "CompRGBFontReadable";

    /// <summary>
    /// Callback given to Setup and invoked by Stop on every call; it may be null, as SetupTest
    /// passes.
    /// </summary>
    private System.Action _onCompleteAction;
    
    [SerializeField]
    private TypeWriterEffect _typeWriter;
    /// <summary>
    /// Handle of the running generation loop, kept so that a repeated Setup can stop the earlier
    /// loop before starting a new one.
    /// </summary>
    private Coroutine _generationCoroutine;

    /// <summary>
    /// Alignments for right-to-left and left-to-right languages; Awake passes both by ref to
    /// InitAlignment_TMPro together with the text's authored alignment.
    /// </summary>
    public TextAlignmentOptions mAlignment_RTL = TextAlignmentOptions.Right;
    public TextAlignmentOptions mAlignment_LTR = TextAlignmentOptions.Left;

    /// <summary>
    /// Runs the sequence with the serialized data and no completion callback.
    /// </summary>
    public void SetupTest()
    {
        Setup(_data, null);
    }

    private void Awake()
    {
        LocalizeTarget_TextMeshPro_Label.InitAlignment_TMPro(false, _titleText.alignment, ref mAlignment_LTR, ref mAlignment_RTL);
    }

    /// <summary>
    /// Stopping the previous coroutine first keeps two generation loops from driving the same
    /// painting.
    /// </summary>
    public void Setup(ShowChapterTitleCommandSO data, Action onCompleteAction)
    {
        _onCompleteAction = onCompleteAction;
        _data = data;
        Show(true);
        if (_generationCoroutine != null)
        {
            StopCoroutine(_generationCoroutine);
        }
        _generationCoroutine = StartCoroutine(StartGeneration());
    }

    private IEnumerator StopGenerationAndShowText()
    {
        // Cleared before the text phase, so color moves run after this raise their update events
        // again, since CompRGBColorMove reads this flag.
        CompRGBGlobalData.IsSimulation = false;

        StopCoroutine(_generationCoroutine);

        // Drops any earlier listeners so that a tap now only skips the typing.
        _button.RemoveAllListeners();

        SetTextPosAndSize();
        DoTranslation();
        _typeWriter.Reset();
        _button.AddListener(SkipToEndOfTypeWriter);
        // Waits for the typing coroutine, then holds the full text for one second before Stop ends
        // the sequence; a Stop from the button halts this coroutine through StopAllCoroutines.
        yield return _typeWriter.StartTypeWriteEffectCoroutine();
        
        yield return new WaitForSeconds(1);
        
        Stop();
    }

    /// <summary>
    /// Reveals all the text at once and rewires the button so that the next tap calls Stop at once
    /// instead of waiting for the one-second pause.
    /// </summary>
    public void SkipToEndOfTypeWriter()
    {
        _typeWriter.SkipToEnd();
        _button.RemoveAllListeners();
        _button.AddListener(() => { Stop(); });
    }
    
    private void Show(bool b)
    {
        gameObject.SetActiveCheckDisplay(b);
    }

    /// <summary>
    /// Looked up by tag on every access; if no object has the PlayFieldCam tag, FindWithTag returns
    /// null and the GetComponent call throws.
    /// </summary>
    Camera PlayFieldCam => GameObject.FindWithTag("PlayFieldCam").GetComponent<Camera>();
    
    public IEnumerator StartGeneration()
    {
        CompRGBPuzzleSetupData setupData = new CompRGBPuzzleSetupData();
        var camera = PlayFieldCam;
        
        // orthographicSize is half the view height, so a size of 5 at a 16:9 aspect gives a world
        // area of 10 by about 17.8 units.
        float camHeight = camera.orthographicSize * 2;
        float aspectRatio = camera.aspect;
        float camWidth = camHeight * aspectRatio;
            
        
        setupData.WorldWidth = camWidth;
        setupData.WorldHeight = camera.orthographicSize * 2;
        setupData.CenterWorldPos = Vector3.zero;
        // Fixed 11 by 11 grid, independent of the title data.
        setupData.Cols = 11;
        setupData.Rows = 11;
        setupData.Moves = _data.Moves;
        setupData.NrOfMoves = _data.Moves.Count;
        
        var controller = new CompRGBPaintingController(_painting, setupData, null);
        
        controller.Origin = Vector3.zero;
        _painting.transform.position = new Vector3(controller.Origin.x, controller.Origin.y, _painting.transform.position.z);

        // Base model from the controller's first painting; each generation gives the controller a
        // new model built from this one, so generations do not build on the previous puzzle.
        var originalModel = new CompRGBPaintingModel(controller.PaintingModel);

        // Seeded from the current Unix time and increased once per generation, so each generation
        // gets its own seed and runs started in different seconds differ.
        var seed = (int)DateTimeHelpers.ConvertToUnixTimestamp(DateTime.Now);

        // Set while puzzles are generated so that color moves skip their update events;
        // StopGenerationAndShowText and Stop clear it again.
        CompRGBGlobalData.IsSimulation = true;
        
        for (int i = 0; i < _nrOfGenerations; i++)
        {
            controller.SetModel(new CompRGBPaintingModel(originalModel), false, true);
            
            CompRGBPuzzleGenerator.GeneratePuzzle(seed++, ref controller);

            // Rebuilds the painting's visuals from the newly generated model before the pause.
            _painting.RecreateView();
            yield return new WaitForSeconds(_data.TimeBetweenGenerations);
        }

        // Started as a separate coroutine, which stops this one once it runs.
        StartCoroutine(StopGenerationAndShowText());
    }

    /// <summary>
    /// Centers the title on the plane with the largest world-space bounding rectangle and sizes the
    /// text box to 70% of it, so a 4 by 2 rectangle gives a 2.8 by 1.4 box.
    /// </summary>
    private void SetTextPosAndSize()
    {
        var allPlaneBounds = new List<Rect>(_painting.Planes.Count);
        var planes = _painting.Planes;
        for (int i = 0; i < planes.Count; i++)
        {
            var bounds = planes[i].GetComponent<MeshRenderer>().bounds;
            float x = bounds.min.x;
            float y = bounds.min.y;
            float width = bounds.size.x;
            float height = bounds.size.y;
            Rect b = new Rect(x,y,width,height);
            allPlaneBounds.Add(b);
        }

        float biggestWidthHeight = 0;
        int indexOfBiggestArea = 0;
        for (int i = 0; i < allPlaneBounds.Count; i++)
        {
            var b = allPlaneBounds[i];
            var area = b.width * b.height;
            // Only a strictly larger area replaces the choice, so ties keep the earlier plane.
            if (area > biggestWidthHeight)
            {
                biggestWidthHeight = area;
                indexOfBiggestArea = i;
            }
        }

        RectTransform titleTextRect = _titleText.gameObject.GetComponent<RectTransform>();
        if (titleTextRect != null)
        {
            var newPosition = allPlaneBounds[indexOfBiggestArea].center; 
            titleTextRect.anchoredPosition3D = new Vector3(newPosition.x, newPosition.y, -0.15f);
            var width = allPlaneBounds[indexOfBiggestArea].width;
            var height = allPlaneBounds[indexOfBiggestArea].height;
            titleTextRect.sizeDelta = new Vector2(width, height) * 0.7f;
        }
    }
    
    /// <summary>
    /// Joins the localized title strings with &lt;br&gt; line breaks. In right-to-left languages
    /// each string is reversed on its own before joining, so the lines keep their top-to-bottom
    /// order. Alignment, the RTL flag and the font are set before the text is assigned.
    /// </summary>
    public void DoTranslation()
    {
        string titleText = "";
        for (int i = 0; i < _data.TitleStrings.Count; ++i)
        {
            if (i != 0)
            {
                titleText += "<br>";
            }
            string textToAdd = _data.TitleStrings[i].ToString();
            if (LocalizationManager.IsRight2Left)
            {
                textToAdd = I2Utils.ReverseText(textToAdd);
            }
            titleText += textToAdd;
        }

        _titleText.alignment = LocalizationManager.IsRight2Left ? mAlignment_RTL : mAlignment_LTR;
        _titleText.isRightToLeftText = LocalizationManager.IsRight2Left;

        SetFontMaterialBasedOnSecondaryTerm();

        _titleText.text = titleText;
    }
    
    /// <summary>
    /// Chooses the readable or the normal secondary term from the global readable-font setting and
    /// applies the font that I2Helpers returns for it.
    /// </summary>
    private void SetFontMaterialBasedOnSecondaryTerm()
    {
        _titleText.font = I2Helpers.UpdateFontBasedOnTerm(GlobalGameSettings.Instance.UseReadableFont.Value ? _secondaryTermReadable : _secondaryTermNormal);
    }

    /// <summary>
    /// Ends every coroutine this view started and resets simulation mode before calling back. The
    /// button, the typing coroutine and ShowChapterTitleCommandSO can all call it.
    /// </summary>
    public void Stop()
    {
        StopAllCoroutines();
        CompRGBGlobalData.IsSimulation = false;
        
        _onCompleteAction?.Invoke();
    }
}
