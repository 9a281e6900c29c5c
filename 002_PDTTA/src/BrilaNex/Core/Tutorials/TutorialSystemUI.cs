/*
 * Presents a tutorial as a Yarn dialogue inside a monologue panel that slides in and out.
 * OnStartTutorial pauses game time, shows the modal backdrop if required and slides the panel in
 * by tweening its anchors. Only when the slide-in finishes do the text appear and the dialogue
 * runner start at the tutorial's node. When the dialogue UI reports its end, EndTutorial unpauses,
 * slides the panel out and raises OnTutorialEnded with the finished tutorial. The end listener is
 * attached in OnEnable and removed in OnDisable.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using DG.Tweening;
using Yarn.Unity;

namespace BrilaNex.Core.Tutorials
{
    public class TutorialSystemUI : MonoBehaviour
    {
        
        [SerializeField] private TextMeshProUGUI textField;
        [SerializeField] private Animator        guyAnimator;
        [SerializeField] private RectTransform   monologuePanel;
        [SerializeField] private GameObject      pendingTextIcon;
        [SerializeField] private GameObject      modalBackground;
        
        [SerializeField] private DialogueRunner _dialogueRunner;
        [SerializeField] private DialogueUI dialogueUI;

        /// <summary>
        /// The before-appear anchors are both the slide-in start pose and the slide-out target, and
        /// appearduration times both directions.
        /// </summary>
        [Header("AppearAnimation")]
        [SerializeField] private Vector2 anchorMinBeforeAppear;
        [SerializeField] private Vector2 anchorMaxBeforeAppear;
        [SerializeField] private Vector2 anchorMinAfterAppear;
        [SerializeField] private Vector2 anchorMaxAfterAppear;
        [SerializeField] private float   appearduration;
        [SerializeField] private Ease    appearEaseFunction;
        [SerializeField] private Ease    disappearEaseFunction;

        /// <summary>
        /// Set in OnStartTutorial, read when the panel finishes appearing and when the dialogue
        /// ends, then cleared.
        /// </summary>
        private Tutorial _activeTutorial;

        public UnityTutorialEvent OnTutorialEnded;

        public void OnEnable()
        {
            // The panel and backdrop start hidden each time this UI is enabled.
            monologuePanel.gameObject.SetActive(false);
            modalBackground.gameObject.SetActive(false);
            // Paired with the removal in OnDisable; without it, each re-enable would add another
            // call to EndTutorial.
            this.dialogueUI.onDialogueEnd.AddListener(EndTutorial);
        }

        public void OnDisable()
        {
            this.dialogueUI.onDialogueEnd.RemoveListener(EndTutorial);
        }

        public void OnStartTutorial(Tutorial tutorial)
        {
            // A tutorial without a dialogue program is ignored entirely, with no pause and no
            // panel.
            if (tutorial.tutorialDialogue == null)
            {
                return;
            }

            // Game time stays paused until EndTutorial runs.
            GameTime.isPaused = true;
            _activeTutorial = tutorial;
            // A non-modal tutorial leaves the backdrop hidden.
            modalBackground.SetActive(tutorial.modal);

            MakeTutorialPanelAppear();
        }

        private void MakeTutorialPanelAppear()
        {
            // The text stays hidden while the panel slides in.
            textField.gameObject.SetActive(false);
            
            monologuePanel.gameObject.SetActive(true);
            // Snapping to the start anchors makes every appearance play from the same pose.
            monologuePanel.anchorMin = anchorMinBeforeAppear;
            monologuePanel.anchorMax = anchorMaxBeforeAppear;

            // Only the min-anchor tween carries the completion callback. Both tweens share a
            // duration, so they end together.
            monologuePanel.DOAnchorMin(anchorMinAfterAppear, appearduration)
                          .SetEase(appearEaseFunction)
                          .OnComplete(OnTutorialPanelAppearDone);
            monologuePanel.DOAnchorMax(anchorMaxAfterAppear, appearduration)
                          .SetEase(appearEaseFunction);
        }

        private void OnTutorialPanelAppearDone()
        {
            textField.gameObject.SetActive(true);
            StartTutorialDialogue();
        }

        private void MakeTutorialPanelDisappear()
        {
            // The text hides first, then both anchor tweens run back to the before-appear pose.
            textField.gameObject.SetActive(false);

            monologuePanel.DOAnchorMin(anchorMinBeforeAppear, appearduration)
                          .SetEase(disappearEaseFunction)
                          .OnComplete(OnTutorialPanelDisappearDone);
            monologuePanel.DOAnchorMax(anchorMaxBeforeAppear, appearduration)
                          .SetEase(disappearEaseFunction);
        }
        
        private void OnTutorialPanelDisappearDone()
        {
            // The backdrop and panel are deactivated only after the slide-out completes.
            modalBackground.SetActive(false);
            monologuePanel.gameObject.SetActive(false);
        }

        private void StartTutorialDialogue()
        {
            // Clears whatever the runner held before it adds this tutorial's program and starts
            // the configured node.
            _dialogueRunner.ClearAll();
            _dialogueRunner.Add(_activeTutorial.tutorialDialogue);
            _dialogueRunner.StartDialogue(_activeTutorial.node, _activeTutorial.tutorialDialogue.name);
        }

        private void EndTutorial()
        {
            // Order matters here: OnTutorialEnded listeners receive the tutorial before the field
            // is cleared.
            GameTime.isPaused = false;
            MakeTutorialPanelDisappear();
            OnTutorialEnded?.Invoke(_activeTutorial);
            _activeTutorial = null;
        }

        [SerializeField] private float textSpeed;
        [SerializeField] private bool  userRequestedNextLine;
    }


    /// <summary>
    /// A serializable, non-generic UnityEvent so that Tutorial-typed events appear in the
    /// inspector.
    /// </summary>
    [System.Serializable]
    public class UnityTutorialEvent : UnityEvent<Tutorial> { }
}
