/*
 * A command asset that spawns the chapter-title view, hands it this asset as its data, and counts
 * as finished once the view's completion callback fires. Start also sets the FMOD Quote parameter
 * to 1. Stop forwards to the view before the base stop, and CleanUp destroys the spawned view.
 */
using System.Collections.Generic;
using CompRGB;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using UnityEngine.Serialization;
using CompositionRedBlueYellow;
using Pixelplacement;
using UnityAtoms.BaseAtoms;
using UnityEngine.Events;
using BrilaNex.Core;
using I2.Loc;

[CreateAssetMenu(menuName = "CompRGB/Create ShowChapterTitleCommand", fileName = "ShowChapterTitleCommand")]
public class ShowChapterTitleCommandSO : CommandSO
{
    public List<LocalizedString> TitleStrings;
    public CompRGBPuzzleMoveSet Moves;
    
    [FormerlySerializedAs("ChapterTitleView")]
    public GameObject ChapterTitleViewPrefab;
    /// <summary>
    /// Seconds that each generated puzzle stays on screen in the title view.
    /// </summary>
    public float TimeBetweenGenerations = 0.3f;
    
    private bool _isFinished;
    private GameObject _chapterTitleView;
    
    public override void Start()
    {
        _isFinished = false;
        
         _chapterTitleView = Instantiate(ChapterTitleViewPrefab);
        
        // The callback sets _isFinished, which IsFinished reports to whatever polls this command.
        _chapterTitleView.GetComponent<CompRGBChapterTitleView>().Setup(this, () => { _isFinished = true; });

        FMODUnity.RuntimeManager.StudioSystem.setParameterByName("Quote", 1);
    }

    public override bool IsFinished()
    {
        return _isFinished;
    }
    
    public override void CleanUp()
    {
        Destroy(_chapterTitleView);
    }

    public override void Stop()
    {
        // Relies on Start having run, since _chapterTitleView is only assigned there.
        _chapterTitleView.GetComponent<CompRGBChapterTitleView>().Stop();
        
        base.Stop();
    }
}
