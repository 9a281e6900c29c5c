#if UNITY_EDITOR
using UnityEditor;
#endif
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

namespace BrilaNex.Core
{
    /// <summary>
    /// The main goal for this class is to create blink effects when it becomes visible/active
    /// In-Editor mode, can be used without running the app, to test the blink effect, 
    /// so an extra "colorMultiplier" variable (and property) were added. 
    ///
    ///How to use : create a game object with children that have renderers attached. Add the group here with a reference to the renderers. 
    /// </summary>
    [ExecuteInEditMode] // for editor stuff
    public class RendererGroup : MonoBehaviour
    {
        [FormerlySerializedAs("_sprites")]
        [SerializeField]
        private List<RenderInfo> _renderers;

        [SerializeField]
        private Color _colorMultiplier = Color.white;

        [Range(0, 1)]
        [SerializeField]
        private float _alphaMultiplier = 1f;

        public Color ColorMultiplier
        {
            get { return _colorMultiplier; }
            set
            {
                _colorMultiplier = value;
                UpdateSpriteColor();
            }
        }

        public float AlphaMultiplier
        {
            get { return _alphaMultiplier; }
            set
            {
                _alphaMultiplier = value;
                UpdateSpriteColor();
            }
        }

        void UpdateSpriteColor()
        {
            if (_renderers != null)
                for (int iRenderInfo = 0; iRenderInfo < _renderers.Count; iRenderInfo++)
                {
                    RenderInfo renderInfo = _renderers[iRenderInfo];
                    if (renderInfo != null)
                    {
                        Color color = renderInfo.InitialColor;
                        color.a *= AlphaMultiplier;
                        color *= ColorMultiplier;

                        if (!Application.isPlaying) // editor mode
                        {
                            renderInfo.Sprite.sharedMaterial.color = color;
                        }
                        else // using material.color will create a native unity material copy, so it is not used in editor mode
                        {
                            renderInfo.Sprite.material.color = color;
                        }
                    }
                }
        }
    }
}
