/*
 * One row of a judging display: a criterion name, a score from 0 to 10, and a fill bar with
 * markers at 70, 90 and 100 percent. SetScore stores the score first. AnimateScoreBar then shows
 * the row, plays a sound and tweens the bar from 0 to Score/10. While the bar fills, the 70 and 90
 * markers animate and play a sound as they are crossed. When the tween ends, the score text
 * appears and a score of exactly 10 triggers the 100 marker. Sound event GUIDs come from
 * RedTreeManager.
 */
using System.Security;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Pixelplacement;
using FMODUnity;
using FMOD;

public class JudgingElement : MonoBehaviour
{

    public TextMeshProUGUI CriteriaName;
    public TextMeshProUGUI ScoreText;

    public Image ScoreBar;
    public float Score;

    Pixelplacement.TweenSystem.TweenBase _fillerTween;

    public GameObject Bar70;
    public GameObject Bar90;
    public GameObject Bar100;

    public AnimationClip NormalBarPassed;
    public AnimationClip BarCompleted;

    float _prevScore;

    private void Awake()
    {
        // Starts hidden, with an empty bar and no markers.
        gameObject.SetActive(false);
        ShowScoreText(false);
        ScoreBar.fillAmount = 0;

        Bar70.SetActive(false);
        Bar90.SetActive(false);
        Bar100.SetActive(false);
    }

    internal void SetCriteriaName(string v)
    {
        CriteriaName.text = v;
    }

    
    public void SetScore(float score)
    {
        Score = score;
        // The score is shown without decimals, so 7.6 displays as "8".
        ScoreText.text = score.ToString("0");
    }

    public void AnimateScoreBar(float fillDuration)
    {
        var scoreAppear = new EventReference { Guid = FMOD.GUID.Parse(RedTreeManager.instance.criteriaTextAppearSFX) };
        RuntimeManager.PlayOneShot(scoreAppear);
        
        gameObject.SetActive(true);
        ShowScoreText(false);
        // A tween that is still running is finished before the new one starts.
        if (_fillerTween != null && _fillerTween.Status != Pixelplacement.Tween.TweenStatus.Finished)
        {
            _fillerTween.Finish();
        }

        // A score of 7 fills the bar from 0 to 0.7.
        var fillAmount = Score / 10f;
        _fillerTween = Tween.Value(0f, fillAmount, (x) => OnFillerAnimating(x), fillDuration, 0, null, Tween.LoopType.None, null, () => OnFillerAnimationDone(), true);
    }

    void OnFillerAnimating(float score)
    {
        // The Filled image type is needed for fillAmount to have any visible effect.
        ScoreBar.type = Image.Type.Filled;
        ScoreBar.fillAmount = score;

        // Veel te hard gecodeerd deze boel :(
        if (_prevScore < 0.7f && score >= 0.7f)
        {
            // Fires on the step that crosses 0.7, for example from 0.68 to 0.71. Because of the
            // else-if, a single step that passes both 0.7 and 0.9 triggers only the 70 marker.
            Bar70.SetActive(true);
            StartCoroutine(Bar70.GetComponent<PlaySingleAnimation>().PlayAnimation(NormalBarPassed));
            var bar70SFX = new EventReference { Guid = FMOD.GUID.Parse(RedTreeManager.instance.bar70SFX) };
            RuntimeManager.PlayOneShot(bar70SFX);
        }
        else if (_prevScore < 0.9f && score >= 0.9f)
        {
            Bar90.SetActive(true);
            StartCoroutine(Bar90.GetComponent<PlaySingleAnimation>().PlayAnimation(NormalBarPassed));
            var bar90SFX = new EventReference { Guid = FMOD.GUID.Parse(RedTreeManager.instance.bar90SFX) };
            RuntimeManager.PlayOneShot(bar90SFX);
        }

        // Remembering the previous value is what limits each marker to the crossing step.
        _prevScore = score;
    }

    void OnFillerAnimationDone()
    {
        ShowScoreText(true);

        // This is an exact comparison, so only a score of exactly 10 shows the 100 marker.
        if (Score == 10)
        {
            Bar100.SetActive(true);
            StartCoroutine(Bar100.GetComponent<PlaySingleAnimation>().PlayAnimation(BarCompleted));
            var bar100SFX = new EventReference { Guid = FMOD.GUID.Parse(RedTreeManager.instance.bar100SFX) };
            RuntimeManager.PlayOneShot(bar100SFX);
        }
    }

    void ShowScoreText(bool show)
    {
        ScoreText.enabled = show;
    }
}
