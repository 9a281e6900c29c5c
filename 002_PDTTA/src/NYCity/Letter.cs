/*
 * Handles a letter pickup. Pickup moves the letter under its assigned LetterSpace and tweens it
 * onto that space. When the tween ends, it plays the placement sound, hides the letter, marks the
 * space filled and raises the filled event. At pickup time it also sends the letter's alphabet
 * position to FMOD and plays the pickup sound.
 */
using System;
using DG.Tweening;
using FMODUnity;
using UnityEngine;
using Events = UnityEngine.Events;

namespace NYCity
{
    public class Letter : MonoBehaviour, IPickupable
    {
        public char LetterChar { get; set; }
        [SerializeField]
        private TMPro.TMP_Text _text;
        
        [SerializeField]
        private Renderer _gfx;

        [HideInInspector]
        public NYCLetterSpace LetterSpace;
        private static readonly int Color = Shader.PropertyToID("_BaseColor");
        [SerializeField]
        private float _moveToLetterSpaceDuration;
        [SerializeField]
        private Ease _moveToLetterSpaceEase;

        [SerializeField]
        private Events.UnityEvent _onPickup;
        [SerializeField]
        private Events.UnityEvent _onLetterSpaceFilled;

        private MaterialPropertyBlock mpb;
        /// <summary>
        /// Created on first access and reused after that.
        /// </summary>
        public MaterialPropertyBlock Mpb => mpb ?? (mpb = new MaterialPropertyBlock());

        public void Pickup() {

            // Keeping the world position means the local-move tween to zero below slides the
            // letter from where it was onto the space's origin.
            transform.SetParent(LetterSpace.transform, true);
            _onPickup?.Invoke();
            transform.DOLocalMove(Vector3.zero, _moveToLetterSpaceDuration).SetEase(_moveToLetterSpaceEase).OnComplete(() => {
                RuntimeManager.PlayOneShot("event:/Sound Design/NewYorkCity/PlaceLetter");
                gameObject.SetActive(false);
                LetterSpace.Filled = true;
                
                _onLetterSpaceFilled?.Invoke();
            });
            
            // The uppercase character code minus 64 gives the alphabet position: 'a' or 'A' gives
            // 1, and 'C' gives 3. It is set before the one-shot below so that sound can read it.
            int letterIndex = Convert.ToChar(LetterChar.ToString().ToUpper()) - 64;
            RuntimeManager.StudioSystem.setParameterByName("LetterIndex", letterIndex);
            RuntimeManager.PlayOneShot("event:/Sound Design/NewYorkCity/GetLetter");
        }

        public void SetMaterial(Material mat) {
            // The text takes the material's main colour only when a text is assigned.
            if(_text != null)
                _text.color = mat.color;

            _gfx.material = mat;
        }
    }
}
