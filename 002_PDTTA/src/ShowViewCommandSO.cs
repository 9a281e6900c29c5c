/*
 * A command asset that shows any view prefab and finishes on taps of that view's Button3D, playing
 * a click sound on each tap. If the view has a typewriter, the first tap skips to the end of the
 * text and a later tap finishes; without one, the first tap finishes. A view with no Button3D logs
 * an error and finishes at once, since the button is the only way to end the command. Start sets
 * the Quote parameter to 0.
 */
using CompRGB;
using FMODUnity;
using Pixelplacement;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Rendering.Universal;

[CreateAssetMenu(menuName = "CompRGB/Create ShowViewCommandSO", fileName = "ShowViewCommandSO")]
public class ShowViewCommandSO : CommandSO
{
    public GameObject ViewPrefab;
    
    private bool _isFinished;
    private GameObject _chapterTitleView;
    /// <summary>
    /// FMOD event played as a one-shot on every button tap.
    /// </summary>
    [EventRef] public string _clickEventName;
    private TypeWriterEffect _typeWriter;
    private BrilaNex.Core.Button3D _button3D;

    public override void Start()
    {
        _isFinished = false;
        
         _chapterTitleView = Instantiate(ViewPrefab);

         _button3D = _chapterTitleView.GetComponentInChildren<BrilaNex.Core.Button3D>(true);

         if (_button3D == null)
         {
             Debug.LogError("[ShowViewCommandSO::Start] View instantiated by command should have Button3D, this is how we can check if the command is finished");
             _isFinished = true;
             return;
         }
         
         // Searches inactive children too, as the button lookup does.
         _typeWriter = _chapterTitleView.GetComponentInChildren<TypeWriterEffect>(true);

         if (_typeWriter != null)
         {
             _typeWriter.Reset();
             
             // Existing listeners are cleared so that only this command's sound and skip handlers
             // respond.
             _button3D.RemoveAllListeners();
             _button3D.AddListener(() => { FMODUnity.RuntimeManager.PlayOneShot(_clickEventName); });
             _button3D.AddListener(SkipToEndOfTypeWriter);
         }
         else
         {
             _button3D.RemoveAllListeners();
             _button3D.AddListener(() => { FMODUnity.RuntimeManager.PlayOneShot(_clickEventName); });
             _button3D.AddListener(() => { _isFinished = true; } );
         }
        
        FMODUnity.RuntimeManager.StudioSystem.setParameterByName("Quote", 0);
    }

    /// <summary>
    /// If the typing has already ended when tapped, this tap finishes the command. Otherwise it
    /// jumps to the end and rewires the button so the next tap finishes. The click sound is added
    /// again because RemoveAllListeners drops it too.
    /// </summary>
    private void SkipToEndOfTypeWriter()
    {
        if (_typeWriter.AtEnd())
        {
            _isFinished = true;
        }
        else
        {
            _typeWriter.SkipToEnd();

            _button3D.RemoveAllListeners();
            _button3D.AddListener(() => { FMODUnity.RuntimeManager.PlayOneShot(_clickEventName); });
            _button3D.AddListener(() => { _isFinished = true; } );
        }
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

    /// <summary>
    /// Runs only the base stop; the view stays until CleanUp destroys it.
    /// </summary>
    public override void Stop()
    {
        base.Stop();
    }
}
