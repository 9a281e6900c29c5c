/*
 * A command asset that spawns a story-bits view with its localized strings and an optional
 * tap-to-continue tutorial, and finishes when the view calls back. Start sets the Quote parameter
 * to 1. CleanUp destroys the view before the base cleanup, and Stop forwards to the view.
 */
using System.Collections.Generic;
using UnityEngine;
using CompRGB;

using I2.Loc;

[CreateAssetMenu(menuName = "CompRGB/Create ShowStoryBitsCommand", fileName = "ShowStoryBitsCommand")]
public class ShowStoryBitsCommandSO : CommandSO
{
    public List<LocalizedString> StoryBits;
    public GameObject StoryBitsViewPrefab;
    public bool ShowTapToContinueTutorial;
    private bool _isFinished;
    private GameObject _chapterTitleView;
    
    public override void Start()
    {
        _isFinished = false;
        
         _chapterTitleView = Instantiate(StoryBitsViewPrefab);

         // The view receives this asset as its data and a callback that marks the command
         // finished.
         _chapterTitleView.GetComponent<CompRGBStoryBitsView>().Setup(this, () => { _isFinished = true; }, ShowTapToContinueTutorial);
        
        FMODUnity.RuntimeManager.StudioSystem.setParameterByName("Quote", 1);
    }

    public override bool IsFinished()
    {
        return _isFinished;
    }
    
    public override void CleanUp()
    {
        Destroy(_chapterTitleView);
        
        base.CleanUp();
    }

    public override void Stop()
    {
        // Relies on Start having run, since _chapterTitleView is only assigned there.
        _chapterTitleView.GetComponent<CompRGBStoryBitsView>().Stop();
        
        base.Stop();
    }
}
