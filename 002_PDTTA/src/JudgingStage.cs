/*
 * Runs the judging sequence after a painting: StartJudging starts a coroutine that clears the
 * previous result rows, spawns one JudgingElement per criterion under the container, and scores
 * it. Flow and Effort scores come from RedTreeManager state, and other criteria get a random
 * score. The bars are then animated one after another. After the last bar fills, a random
 * evaluation message is shown with a sound, and RedTreeManager.OnJudgingPhaseDone is called last.
 */
using BrilaNex.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using MITEVEX;
using FMODUnity;
using DG.Tweening;
using Vectrosity;
using System.Linq;

public class JudgingStage : MonoBehaviour 
{
 
  public float JudgingTermFillTime = 1f;
  public float TimeBetweenJudgingTerms = 1f;
  public GameObject JudgingTermContainer;
  public List<string> JudgingTerms;
  public GameObject JudgingElementPrefab;
  /// <summary>
  /// Rows spawned by the current run; destroyed and emptied at the start of the next run so results
  /// never stack up.
  /// </summary>
  private List<GameObject> _judgingElements = new List<GameObject>();
  public int MinimalScore = 7;
  public TextMeshProUGUI EvaluationText;

  public enum JudgingCriteria
  {
    Composition,
    Effort,
    Flow,
    Social_Value,
    Message,
    Integrity
  }

  private void Start()
  {
  }

  private void Update()
  {

  }

  public void StartJudging() { StartCoroutine(StartJudgingAsync()); }

  public void ShowJudging(bool show)
  {
    JudgingTermContainer.SetActive(show);
  }

  private IEnumerator StartJudgingAsync()
  {
    _judgingElements.DestroyGameObjectsAndClear();
    JudgingTermContainer.SetActive(true);

    // Walks the enum values in declared order from Composition through Flow, one row each.
    for (JudgingCriteria criteria = JudgingCriteria.Composition; criteria <= JudgingCriteria.Flow; criteria++)
    {
      GameObject je = Instantiate(JudgingElementPrefab);
      je.transform.SetParent(JudgingTermContainer.transform, false);
      _judgingElements.Add(je);

      JudgingElement judgingElement = je.GetComponent<JudgingElement>();

      judgingElement.SetCriteriaName(criteria.ToString());

      float score = 0;
      switch (criteria)
      {
        case JudgingCriteria.Flow:
          // Flow is whatever flow value the manager holds at judging time, which Line lowers while
          // the pointer is held still, rounded to a whole number.
          score = Mathf.RoundToInt(RedTreeManager.instance._flow);
          break;
        case JudgingCriteria.Effort:
          {
            // The first painting has no effort history to compare against, so it gets full marks.
            if (RedTreeManager.instance.IsFirstPainting())
            {
              score = 10;
              break;
            }

            float maxEffortTicks = RedTreeManager.instance._timespanMaxEffort;
            float minEffortTicks = RedTreeManager.instance._timespanMinEffort;
            float actualTicks = RedTreeManager.instance._timespanCurrentPainting;

            // When the min/max window is empty or inverted, or the painting took longer than the
            // max, the score is 10 and the max grows by 10% (300 ticks becomes 330), raising the
            // bar for later paintings.
            if (minEffortTicks >= maxEffortTicks)
            {
              RedTreeManager.instance._timespanMaxEffort *= 1.1f;
              score = 10;
            }
            else
            {
              if (actualTicks > maxEffortTicks)
              {
                RedTreeManager.instance._timespanMaxEffort *= 1.1f;
                score = 10;
              }
              else
              {
                // Maps time above the minimum onto MinimalScore..10, clamped to that range: min
                // 100, max 300, actual 250 gives 150/200 = 0.75, Lerp(7, 10, 0.75) = 9.25, rounded
                // to 9.
                score = Mathf.RoundToInt(Mathf.Lerp(MinimalScore, 10.0f, Mathf.Min(Mathf.Max(actualTicks - minEffortTicks, 0.0f) / Mathf.Abs(maxEffortTicks - minEffortTicks), 1.0f)));
              }
            }
          }
          break;
        default:

          score = UnityEngine.Random.Range(MinimalScore, 11); // 7-10
          break;
      }

      judgingElement.SetScore(score);
    } // Loop Enums


    // Each bar starts filling TimeBetweenJudgingTerms after the previous one, so with the defaults
    // three bars start at 0, 1 and 2 seconds.
    for (int y = 0; y < _judgingElements.Count; y++)
    {
      _judgingElements[y].GetComponent<JudgingElement>().AnimateScoreBar(JudgingTermFillTime);
      yield return new WaitForSeconds(TimeBetweenJudgingTerms);
    }

    // Gives the last bar its full fill time before the message appears.
    yield return new WaitForSeconds(JudgingTermFillTime);
    ShowMotivationalMessage();

    RedTreeManager.instance.OnJudgingPhaseDone();
  }

  public void ShowMotivationalMessage()
  {
    // The upper bound is exclusive, so any index is valid, but the list needs at least one
    // message.
    int index = UnityEngine.Random.Range(0, RedTreeManager.instance.EvaluationMessages.Count);

    EvaluationText.transform.parent.gameObject.SetActive(true);

    EvaluationText.text = RedTreeManager.instance.EvaluationMessages[index];

    EvaluationText.gameObject.SetActive(true);

    // The sound is addressed by a GUID string parsed at call time rather than by an event path.
    EventReference evr = new EventReference();
    evr.Guid = FMOD.GUID.Parse(RedTreeManager.instance.showEvaluationTextSFX);
    RuntimeManager.PlayOneShot(evr);
  }

}
