using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Gives each instance a random animation speed and start phase so copies of the same animation
/// don't move in sync.
/// </summary>
[RequireComponent(typeof(Animator))]
public class RandomAnimationSpeedAndOffset : MonoBehaviour
{
    public Vector2 AnimationSpeedMinMax;
    public float AnimationToMoveSpeedMultiplier = 1f;
    public bool RandomMoveLeftRight;

    private Animator _animator;

    private void Awake()
    {
        _animator = GetComponent<Animator>();
    }

    void Start()
    {
        Reset();
    }

    private void OnEnable()
    {
        Reset();
    }

    /// <summary>
    /// Runs on both Start and OnEnable so pooled or re-enabled objects pick new values each time.
    /// </summary>
    public void Reset()
    {
        // Setting this let's us control the animation speed, making it possible to couple speed to movement or other branching animations in a state machine
        float animationSpeed = Random.Range(AnimationSpeedMinMax.x, AnimationSpeedMinMax.y);
        // Needs an Animator float parameter named "Speed", used as the speed multiplier in the
        // controller.
        _animator.SetFloat("Speed", animationSpeed);
        
        // CycleOffset is a normalized 0..1 phase, so each copy starts at a different point of the
        // loop.
        _animator.SetFloat("CycleOffset", Random.Range(0, 1f));
    }

    // Update is called once per frame
    void Update()
    {

    }
}
