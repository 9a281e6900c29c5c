/*
 * A Timeline track whose clips set the text of a bound TMP_Text on every processed frame. Each
 * clip's behaviour is created from the asset's template. The behaviour writes its text directly,
 * or treats the text as a localization term. In that case the term is set on an I2 Localize
 * component if one is present, and otherwise the text is translated through LocalizationManager.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using TMPro;
using I2.Loc;

public class TextControlAsset : PlayableAsset {
    public TextControlBehaviour template;
    public override Playable CreatePlayable (PlayableGraph graph, GameObject owner)
    {
        return ScriptPlayable<TextControlBehaviour>.Create (graph, template);
    }
}

[Serializable]
public class TextControlBehaviour : PlayableBehaviour {
    public string text = "Timeline Sample Text";
    public bool textIsLocalizationTerm;

    public override void ProcessFrame (Playable playable, FrameData info, object playerData)
    {
        // Does nothing when the track is unbound or bound to something other than TMP_Text.
        TMP_Text trackBinding = playerData as TMP_Text;
        if (trackBinding != null) {
            if(textIsLocalizationTerm){
                var localize = trackBinding.GetComponent<Localize>();
                // A Localize component keeps the term and applies the translation itself. Without
                // one, the text is translated once here.
                if(localize){
                    localize.SetTerm(text);
                } else {
                    trackBinding.text = LocalizationManager.GetTranslation(text);
                }
            }else {
                trackBinding.text = text;
            }
        }
    }
}

[TrackClipType(typeof(TextControlAsset))]
[TrackBindingType(typeof(TMP_Text))]
public class TextControlTrack : TrackAsset {}
