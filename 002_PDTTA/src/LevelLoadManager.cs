/*
 * Singleton that loads a scene behind a loading screen. The coroutine shows the screen, waits two
 * frames, then starts an async load with activation held back and sets a target fill from its
 * progress. Update moves the visible bar toward that target at a fixed rate. At the 0.9 stage the
 * coroutine waits for the bar to fill, allows activation, waits the set delay, fires events, and
 * then fades or hides the screen.
 */
using System.Collections;
using System.Collections.Generic;
using DevLocker.Utils;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Serialization;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using BrilaNex.Core;

public class LevelLoadManager : MonoSingleton<LevelLoadManager>
{
    [SerializeField] GameObject _loadingScreen;
    [SerializeField] Image _progressBar;
    [SerializeField] float _progressBarLerpSpeed = 1f;
    float _targetProgressBarFillamount;
    [SerializeField] float _fadeOutLoadingScreenTime = 0.3f;
    [SerializeField] Ease _fadeOutEase = Ease.Linear;

    public SceneReference Title;

    public SceneReference FrontDesk;
    
    public SceneReference CompRGB;
    
    public SceneReference BoogieWoogie;
    
    public SceneReference NYC;
    
    [SerializeField] UnityEvent _onLevelLoadedBeforeFadeOut;
    [SerializeField] UnityEvent _onLevelLoadedAfterFadeOut;
    [FormerlySerializedAs("_forceDelayAfterLoadingIsDone")]
    [SerializeField] float _forceDelayAfter90ProcentDone = 0;
    [FormerlySerializedAs("_forceDelayForProgressBarFull")]
    [SerializeField] float _forceDelayShowingProgressBarFull = 0;

    void Start()
    {
    }
    public void LoadScene(GalleryType sceneEnum)
    {
        StartCoroutine(LoadSceneCoroutine(sceneEnum.Name()));
    }

    public IEnumerator LoadSceneCoroutine(string sceneName)
    {
        _progressBar.fillAmount = 0f;
        _targetProgressBarFillamount = 0f;

        Canvas canvas = _loadingScreen.GetComponent<Canvas>();
        canvas.GetComponent<CanvasGroup>().alpha = 1;

        _loadingScreen.SetActiveCheckCanvasDisplay(true);
        // Two frames pass so the loading screen is drawn before the load begins.
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        var sceneAsync = SceneManager.LoadSceneAsync(sceneName);
        sceneAsync.allowSceneActivation = false;

        while (!sceneAsync.isDone)
        {
            // With activation held, Unity's async progress stops at 0.9, so dividing maps that
            // stage to 1. A progress of 0.45 gives a target of 0.5.
            float progress = Mathf.Clamp(sceneAsync.progress / 0.9f, 0f, 1f);

            _targetProgressBarFillamount = progress;

            if (sceneAsync.progress >= 0.9f)
            {
                // Activation waits for the visible bar. At a speed of 1, a bar at 0 takes one
                // second to fill.
                yield return new WaitWhile(() => _progressBar.fillAmount < 1f);

                sceneAsync.allowSceneActivation = true;
            }
            else
            {
                yield return null;
            }
        }

        yield return new WaitForSeconds(_forceDelayShowingProgressBarFull);

        _onLevelLoadedBeforeFadeOut?.Invoke();

        // A fade disables the canvas when it completes. A fade time of 0 hides the screen at once
        // instead.
        if (canvas != null && _fadeOutLoadingScreenTime != 0)
        {
            canvas.GetComponent<CanvasGroup>().alpha = 1;
            canvas.GetComponent<CanvasGroup>().DOFade(0, _fadeOutLoadingScreenTime).SetEase(_fadeOutEase)
                .OnComplete(() => { canvas.enabled = false; });
        }
        else
        {
            _loadingScreen.SetActiveCheckCanvasDisplay(false);
        }

        // Fires as soon as the fade starts, not after it completes.
        _onLevelLoadedAfterFadeOut?.Invoke();
    }

    void Update()
    {
        // MoveTowards never overshoots, so the fill settles exactly on the target.
        _progressBar.fillAmount =
            Mathf.MoveTowards(_progressBar.fillAmount, _targetProgressBarFillamount,
                _progressBarLerpSpeed * Time.deltaTime);
    }

    public void ReloadScene_UE()
    {
        // Reloads the active scene by name through the same loading screen.
        StartCoroutine(LoadSceneCoroutine(SceneManager.GetActiveScene().name));
    }
}
