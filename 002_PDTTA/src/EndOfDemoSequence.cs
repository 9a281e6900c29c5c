/*
 * Shows a list of end-of-demo objects one at a time. On enable with VideoAtEndOfDemo set, it shows
 * the skip button and starts from the first object. Otherwise it jumps straight to the last object
 * with the skip button hidden. ShowNextObject advances the sequence and hides the skip button.
 * Update runs a countdown, armed by StartSkipBtnShowCountdown, that brings the skip button back
 * when it runs out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrilaNex.Core.Singleton;
using BrilaNex.DALRINIX.Core;
using UnityEngine;
using UnityEngine.UI;

public class EndOfDemoSequence : MonoBehaviour
{
    [SerializeField] private float _countDownTimerStart = 3;
    [SerializeField] private List<GameObject> _objectsToShow;

    [SerializeField] private Button _skipButton;
    [SerializeField] private GameObject _skipButtonParent;

    [SerializeField] private TMPro.TMP_Text _countDownTimerTxt;
    [SerializeField] private GameObject _countDownTimerParent;

    private int _currentIndex;
    private float _countDownTimer;

    void Awake()
    {
        HideAll();
        // Clicking skip only hides the skip button's parent. This listener does not advance the
        // sequence.
        _skipButton.onClick.AddListener(()=>ActivateSkipBtn(false));
        ActivateSkipBtn(true);
    }

    private void OnEnable()
    {
        if (GlobalGameSettings.Instance.VideoAtEndOfDemo)
        {
            ActivateSkipBtn(true);
            StartSequence();
        }
        else
        {
            ActivateSkipBtn(false);
            ShowObjectWithIndex(_objectsToShow.Count - 1);
        }
    }

    public void ActivateSkipBtn(bool show)
    {
        _skipButtonParent.gameObject.SetActive(show);
    }

    void HideAll()
    {
        foreach (var obj in _objectsToShow)
        {
            obj.SetActive(false);
        }
    }

    public void StartSequence()
    {
        if (_objectsToShow.Count == 0)
        {
            return;
        }

        ShowObjectWithIndex(0);
    }

    void ShowObjectWithIndex(int i)
    {
        // Indexes past the end are ignored and the current object stays shown. For example,
        // ShowNextObject on the last of 3 objects leaves _currentIndex at 3 with nothing changed
        // on screen.
        if (i >= _objectsToShow.Count)
        {
            return;
        }
        else
        {
            _currentIndex = i;
        }

        HideAll();
        _objectsToShow[_currentIndex].SetActive(true);
    }

    private void StartSkipBtnShowCountdown()
    {
        _countDownTimer = _countDownTimerStart;
    }

    public void ShowNextObject()
    {
        _currentIndex++;
        ShowObjectWithIndex(_currentIndex);
        ActivateSkipBtn(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (_countDownTimer > 0)
        {
            _countDownTimerParent.gameObject.SetActive(true);
            _countDownTimer -= Time.deltaTime;
            // The text shows the remaining time rounded to whole seconds, so 2.6 displays as 3.
            _countDownTimerTxt.text = _countDownTimer.ToString("0");
            if (_countDownTimer <= 0)
            {
                _countDownTimerParent.gameObject.SetActive(false);
                ActivateSkipBtn(true);
            }
        }
    }
}
