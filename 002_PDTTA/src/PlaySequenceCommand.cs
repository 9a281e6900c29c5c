/*
 * Command that instantiates a timeline prefab, plays its PlayableDirector, and reports finished
 * once that director is paused at time zero. CleanUp destroys the instance. Start must run before
 * IsFinished can return true.
 */
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.Playables;

[CreateAssetMenu(menuName = "Commands/General/Create PlaySequenceCommand", fileName = "PlaySequenceCommand", order = 0)]
public class PlaySequenceCommand : CommandSO {

    [SerializeField]
    [Tooltip("Has to have a Playable Director component in the root")]
    GameObject _sequencePrefab;

    GameObject _sequence;
    PlayableDirector _director;

    private bool _hasStarted;

    public override void Start() {
        _sequence = Instantiate(_sequencePrefab);
        _sequence.SetActive(true);

        _director = _sequence.GetComponent<PlayableDirector>();
        _director.Play();
        _hasStarted = true;
    }

    public override void CleanUp() {
        // The spawned instance is destroyed before the base cleanup runs.
        Destroy(_sequence);
        base.CleanUp();
    }

    public override bool IsFinished() {
        // Before Start, _hasStarted is false, so _director is never read. A director paused
        // partway through, with time above zero, does not count as finished.
        if(_hasStarted && _director.state == PlayState.Paused && _director.time == 0f) {
            return true;
        }
        return false;
    }
}
