/*
 * Blends a visibility track's clips into one alpha and applies it to the bound GameObject each
 * frame. The alpha is the weighted sum of the clip alphas. UI mode is used only when every input
 * is marked as UI, and children are changed only when every input allows it. In UI mode it sets
 * the alpha of the object's Graphic and, optionally, of every Graphic beneath it. Otherwise it
 * sets SpriteRenderer colours, or for other renderers the alpha of the named material colour
 * property.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using UnityEngine.UI;

public class VisibilityMixerControlBehaviour : PlayableBehaviour {

    /// <summary>
    /// Holds the last input's property name and keeps it between frames.
    /// </summary>
    string colorParameter = null;

    public override void ProcessFrame (Playable playable, FrameData info, object playerData)
    {
        var trackBinding = playerData as GameObject;
        // Inputs outside their clip have weight 0. For example, a crossfade at weights 0.25 and
        // 0.75 with alphas 0 and 1 gives 0.75, and with no active clip the alpha is 0.
        float totalAlpha = 0;

        if (!trackBinding)
            return;

        int inputCount = playable.GetInputCount ();
        bool isAllUI = true;
        bool affectsChildren = true;
        for (int i = 0; i < inputCount; i++)
        {   
            float inputWeight = playable.GetInputWeight(i);
            // The cast assumes that every input was created by VisibilityControlAsset.
            var inputPlayable = (ScriptPlayable<VisibilityControlBehaviour>)playable.GetInput(i);
            VisibilityControlBehaviour input = inputPlayable.GetBehaviour ();
            totalAlpha += input.alpha * inputWeight;

            // Inputs with zero weight also count here, so a single non-UI clip anywhere on the
            // track switches the whole track to renderer mode.
            isAllUI = isAllUI && input.isUI;
            affectsChildren = affectsChildren && input.affectsChildren;
            
            // The last input wins, whatever its weight.
            colorParameter = input.colorParameter;
        }

        if (trackBinding != null)
        {
            if (isAllUI) 
            {
                Graphic graphic = trackBinding.GetComponent<Graphic>();
                if(graphic != null)
                {
                    Color newColor = graphic.color;
                    newColor.a = totalAlpha;
                    graphic.color = newColor;
                }                

                if(affectsChildren)
                {
                    graphic = null;
                    // GetComponentsInChildren includes the object itself, so its own Graphic gets
                    // the alpha a second time.
                    foreach (Graphic childGraphic in trackBinding.GetComponentsInChildren<Graphic>())
                    {
                        
                        graphic = childGraphic;
                        
                        Color newColor = graphic.color;
                        newColor.a = totalAlpha;
                        graphic.color = newColor;
                        
                    }
                }
            } else 
            {
                Renderer renderer = trackBinding.GetComponent<Renderer>();
                var _spriteRenderer = renderer as SpriteRenderer;

                if(_spriteRenderer != null)
                {
                    Color c = _spriteRenderer.color;
                    c.a = totalAlpha;
                    _spriteRenderer.color = c;

                }else if(renderer != null)
                {
                    // In play mode, renderer.material returns a per-renderer instance. In edit
                    // mode, the shared material is changed, which affects every object that uses
                    // it.
                    var mat = Application.isPlaying ? renderer.material : renderer.sharedMaterial;
                    // Renderers whose material lacks the named property are left unchanged.
                    if (mat.HasProperty(colorParameter))
                    {
                        Color c = mat.GetColor(colorParameter);
                        c.a = totalAlpha;
                        mat.SetColor(colorParameter, c);
                    }
                }

                if(affectsChildren)
                {
                    renderer = null;
                    // Applies the same sprite-or-material rule to every Renderer under the object,
                    // itself included.
                    foreach (Renderer childRenderer in trackBinding.GetComponentsInChildren<Renderer>())
                    {   
                            renderer = childRenderer;
                            _spriteRenderer = renderer as SpriteRenderer;
                            
                            if(_spriteRenderer != null)
                            {
                                Color c = _spriteRenderer.color;
                                c.a = totalAlpha;
                                _spriteRenderer.color = c;
                            }else if(renderer != null)
                            {
                                var mat = Application.isPlaying ? renderer.material : renderer.sharedMaterial;
                                if (mat.HasProperty(colorParameter))
                                {
                                    Color c = mat.GetColor(colorParameter);
                                    c.a = totalAlpha;
                                    mat.SetColor(colorParameter, c);
                                }
                            }
                    }
                }

            }
        }
    }
}
