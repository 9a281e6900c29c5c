/*
 * Moves a gallery visitor sprite between paintings in a loop of three states. Walking picks a new
 * index among the uncovered paintings, chooses a random stop near it and tweens local x there. On
 * arrival OnPaintingReached switches at random to Looking or Thinking, which swap the Animator for
 * a procedural sprite animation. They also set a random timer that Update counts down before the
 * next walk. With no painting container the visitor walks to random canvas positions. OnEnable
 * tints its material from unlock progress and a random brightness.
 */
using Pixelplacement;
using Pixelplacement.TweenSystem;
using BrilaNex.Core.ScriptableVariables;
using UnityEngine;
using Random = UnityEngine.Random;

[RequireComponent(typeof(Animator))]
[RequireComponent(typeof(ProceduralSpriteAnimation))]
public class VisitorBehaviour : MonoBehaviour
{
    private static readonly int Saturation = Shader.PropertyToID("_Saturation");
    private static readonly int Brightness = Shader.PropertyToID("_Brightness");

    /// <summary>
    /// The x and y values are the minimum and maximum seconds fed to Random.Range for each stop.
    /// </summary>
    public Vector2 ThinkingTimeMinMax;
    public Vector2 LookingTimeMinMax;

    /// <summary>
    /// Extra room beyond half a painting's width within which the visitor may stop.
    /// </summary>
    public float MaxPosOffsetFromPaintingEdge;

    [Tooltip("Movespeed in units/second!")]
    public float MoveSpeed;

    /// <summary>
    /// WalkingRight sets the facing while moving and StandingRight while stopped; false turns the
    /// sprite 180 degrees about Y.
    /// </summary>
    private bool WalkingRight = true;
    private bool StandingRight = true;

    private enum VisitorState
    {
        Walking,
        Thinking,
        Looking
    }

    private VisitorState _state;
    private Animator _animator;
    private ProceduralSpriteAnimation _proceduralAnimator;

    private static readonly int Speed = Animator.StringToHash("Speed");
    private static readonly int CycleOffset = Animator.StringToHash("CycleOffset");

    /// <summary>
    /// -1 means no painting has been chosen yet, so the first pick steps up to index 0 or 1.
    /// </summary>
    private int _targetPaintingIndex;

    private Vector3 _debugTargetLocalPos;
    private float _stateTimer;

    private TweenBase _activeTween;
    /// <summary>
    /// When this is null, visitors walk to random x positions across the parent Canvas instead.
    /// </summary>
    [HideInInspector]
    public Transform PaintingContainer;

    [SerializeField]
    private Vector2Variable _minMaxSaturation;

    [SerializeField]
    private Vector2Variable _minMaxBrightness;

    [HideInInspector]
    public float MoveSpeedToAnimationSpeedMultiplier = 1;

    private void Awake()
    {
        _animator = GetComponent<Animator>();
        _proceduralAnimator = GetComponent<ProceduralSpriteAnimation>();
        _targetPaintingIndex = -1;
    }

    private void Start()
    {
        SetState(VisitorState.Walking);
    }

    private void Update()
    {
        switch (_state)
        {
            case VisitorState.Walking:
                transform.rotation = WalkingRight ? Quaternion.identity : Quaternion.Euler(0, 180, 0);
                // Walking returns early, so the stop timer neither ticks nor applies the standing
                // facing while the tween moves the visitor.
                return;
            case VisitorState.Thinking:
                break;
            case VisitorState.Looking:
                break;
        }

        // Only Looking and Thinking set the timer; when it reaches zero it is clamped and a new
        // walk starts.
        if (_stateTimer > 0)
        {
            _stateTimer -= Time.deltaTime;
            if (_stateTimer <= 0)
            {
                _stateTimer = 0;
                SetState(VisitorState.Walking);
            }
        }

        transform.rotation = StandingRight ? Quaternion.identity : Quaternion.Euler(0, 180, 0);
    }

    private void OnEnable()
    {
        _animator.SetFloat(Speed, MoveSpeed * MoveSpeedToAnimationSpeedMultiplier);
        _animator.SetFloat(CycleOffset, Random.Range(0.0f, 1.0f));
        
        // Renderer.material gives this visitor its own material instance, so its tints don't
        // change other visitors.
        var material = GetComponent<Renderer>().material;
        
        var miniGame = GameManager.instance.ActiveMiniGame;
        if (miniGame != null)
        {
            var unlockedLevelIndex = miniGame.GetUnlockedLevelIndex();
            var nrOfLevels = miniGame.NrOfLevels;
            
            var minMaxSaturation = _minMaxSaturation.Value;
            // Saturation grows with unlock progress: a range of 0.2 to 1 with level index 3 of 6
            // gives 0.6, and Lerp clamps past the ends.
            var t = Mathf.Lerp(minMaxSaturation.x, minMaxSaturation.y, (float)unlockedLevelIndex / nrOfLevels);
            material.SetFloat(Saturation, t);

            var minMaxBrightness = _minMaxBrightness.Value;
            var brightness = BrilaNex.Core.SWRandom.RangeMinMax(minMaxBrightness);
            material.SetFloat(Brightness, brightness);
        }
    }

    private void SetState(VisitorState newState)
    {
        switch (newState)
        {
            case VisitorState.Walking:
                _animator.enabled = true;
                _animator.SetFloat(Speed, MoveSpeed * MoveSpeedToAnimationSpeedMultiplier);
                // A random cycle offset keeps different visitors' walk cycles out of step.
                _animator.SetFloat(CycleOffset, Random.Range(0.0f, 1.0f));
                _proceduralAnimator.enabled = false;

                float newX = 0;
                float distToMove = 0;

                if (PaintingContainer != null)
                {
                    var prevTargetPaintingIdx = _targetPaintingIndex;
                    int maxRandomTries = 10;
                    int randTries = 0;
                    int maxPaintingIndex = GetMaxUncoveredPaintingIndex();
                    int minPaintingIndex = 0;
                    int newTargetPaintingIdx = prevTargetPaintingIdx;

                    // Steps the index at most ten times until it differs from the last one and
                    // lies within 0..max. Random.Range(1, 3) moves it by 1 or 2 at the ends, and
                    // Range(0, 2) picks -1 or +1 in between.
                    while ((newTargetPaintingIdx == prevTargetPaintingIdx ||
                            newTargetPaintingIdx < minPaintingIndex || newTargetPaintingIdx > maxPaintingIndex) && randTries < maxRandomTries)
                    {
                        if (newTargetPaintingIdx <= 0)
                        {
                            newTargetPaintingIdx += Random.Range(1, 3);
                        }
                        else if (newTargetPaintingIdx >= maxPaintingIndex)
                        {
                            newTargetPaintingIdx -= Random.Range(1, 3);
                        }
                        else
                        {
                            newTargetPaintingIdx += Random.Range(0, 2) == 0 ? -1 : 1;
                        }
                        ++randTries;
                    }

                    // If no valid index was reached, for example when max is -1 because no
                    // painting is uncovered, the visitor stays put and goes straight to Looking or
                    // Thinking. SetState there has already set _state before this return.
                    if ((newTargetPaintingIdx == prevTargetPaintingIdx ||
                         newTargetPaintingIdx < minPaintingIndex || newTargetPaintingIdx > maxPaintingIndex))
                    {
                        OnPaintingReached();
                        return;
                    }

                    _targetPaintingIndex = newTargetPaintingIdx;
                    _targetPaintingIndex = Mathf.Clamp(_targetPaintingIndex, minPaintingIndex, maxPaintingIndex);

                    Transform targetPainting = null;
                    if (_targetPaintingIndex < PaintingContainer.childCount)
                    {
                        targetPainting = PaintingContainer.GetChild(_targetPaintingIndex);
                    }

                    if (targetPainting != null)
                    {
                        newX = targetPainting.localPosition.x;
                        // The stop point lies randomly within half the painting's width plus
                        // MaxPosOffsetFromPaintingEdge on either side; width 200 and offset 20
                        // give -120..120. Stopping left of centre makes the visitor face right,
                        // towards the painting.
                        var paintingExtentOffset =
                            targetPainting.GetComponent<RectTransform>().sizeDelta.x * 0.5f + MaxPosOffsetFromPaintingEdge;
                        var paintingOffset = Random.Range(-paintingExtentOffset, paintingExtentOffset);
                        StandingRight = paintingOffset < 0;
                        newX += paintingOffset;
                        newX -= transform.parent.localPosition.x; // _targetPos is in local space of parent

                        var worldPos = targetPainting.position;
                        // Distance and direction use the painting's world centre, not the offset
                        // stop point, and the tween time is that distance over MoveSpeed: 6 units
                        // at speed 2 take 3 s.
                        distToMove = transform.position.x - worldPos.x;
                        WalkingRight = distToMove < 0;
                        distToMove = Mathf.Abs(distToMove);

                        var currentLocalPos = transform.localPosition;
                        _debugTargetLocalPos = new Vector3(newX, currentLocalPos.y, currentLocalPos.z);
                    }
                }
                else
                {
                    // If no painting container just choose random spot and walk to it
                    var canvas = GetComponentInParent<Canvas>();
                    // Picks an x between 0 and the canvas RectTransform's width.
                    newX = Random.Range(0, canvas.gameObject.GetComponent<RectTransform>().sizeDelta.x);
                    var currentLocalPos = transform.localPosition;
                    distToMove = currentLocalPos.x - newX;
                    WalkingRight = distToMove < 0;;
                    distToMove = Mathf.Abs(distToMove);

                    _debugTargetLocalPos = new Vector3(newX, currentLocalPos.y, currentLocalPos.z);
                }

                // Tweens only local x, from where the visitor stands to newX, through OnXPosUpdate
                // with no delay; completion calls OnPaintingReached.
                _activeTween = Tween.Value(transform.localPosition.x, newX, OnXPosUpdate, distToMove / MoveSpeed, 0,
                    completeCallback: OnPaintingReached);

                break;
            case VisitorState.Thinking:
                _animator.enabled = false;
                _proceduralAnimator.enabled = true;
                _proceduralAnimator.ListIndex = 1;
                // A random stop duration within ThinkingTimeMinMax, which Update counts down.
                _stateTimer = Random.Range(ThinkingTimeMinMax.x, ThinkingTimeMinMax.y);
                break;
            case VisitorState.Looking:
                _animator.enabled = false;
                _proceduralAnimator.enabled = true;
                _proceduralAnimator.ListIndex = 0;
                _stateTimer = Random.Range(LookingTimeMinMax.x, LookingTimeMinMax.y);
                break;
            default:
                break;
        }

        _state = newState;
    }

    private void OnXPosUpdate(float newX)
    {
        var position = transform.localPosition;
        position.x = newX;
        transform.localPosition = position;
    }

    private void OnPaintingReached()
    {
        _activeTween = null;
        SetState(Random.Range(0, 2) == 0 ? VisitorState.Looking : VisitorState.Thinking);
    }

    private int GetMaxUncoveredPaintingIndex()
    {
        if (PaintingContainer == null)
        {
            return -1;
        }

        // Starts at -1 and counts each child before the first covered one: with A and B uncovered
        // and C covered it returns 1. Children without PaintingLocalData count as uncovered, and
        // with no covered child it returns childCount - 1.
        int idx = -1;
        foreach (Transform child in PaintingContainer)
        {
            var data = child.GetComponent<PaintingLocalData>();
            if (data != null && data.Cover.activeSelf == true)
            {
                return idx;
            }
            ++idx;
        }

        return idx;
    }

    private void UpdateWalking()
    {
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.red;
        if (transform.parent != null)
        {
            // The target is stored in parent local space, so it is converted to world space before
            // drawing.
            Gizmos.DrawSphere(transform.parent.TransformPoint(_debugTargetLocalPos), 0.1f);
        }
    }

    private void OnMoveSpeedChanged()
    {
        _activeTween?.Finish();
    }
}
