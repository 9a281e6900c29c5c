/*
 * Rolls the object a quarter turn about one edge of its collider when an arrow key is pressed,
 * like a block tipping over on a grid. Update records the arrow key, FixedUpdate hands it to Move,
 * and Move uses box casts around the collider's bounds to choose a pivot point and a rotation
 * axis. If any cast hits, Move sets _moving, and each later Update calls UpdateInMove to rotate
 * about that pivot at increasing speed until 90 degrees are done. While a roll is running, Move
 * ignores new requests, so arrow presses made during a roll are dropped. OnDrawGizmos shows the
 * pivot and the last cast in the Scene view.
 */
using UnityEngine;

public class MMove : MonoBehaviour
{
    [Header("BoxCast")]
    public float m_MaxDistance = 10f;
    /// <summary>
    /// Cell size of the scans: each cast slice is one GridSize apart, the cast box has half extents
    /// of 0.4 GridSize (0.8 of a cell across), and pivot coordinates snap to whole multiples of
    /// GridSize measured from a bounds face.
    /// </summary>
    public float GridSize = 0.25f;
    /// <summary>
    /// Scratch start point for each cast. In several branches it is overwritten with the pivot
    /// after a hit, but every loop pass sets it again before casting.
    /// </summary>
    Vector3 _boxCastCenter = Vector3.zero;
    /// <summary>
    /// Start point of the cast that last hit, kept only so OnDrawGizmos can draw it.
    /// </summary>
    Vector3 _boxCastHitCenter = Vector3.zero;
    Vector3 _boxCastExtents = Vector3.zero;
    /// <summary>
    /// Reset at the start of each Move. Once set, the later scans are skipped and the roll starts.
    /// </summary>
    private bool m_HitDetect;
    private Vector3 m_RaycastDir;

    Collider m_Collider;
    RaycastHit m_Hit;

    public float MovementForceStrength = 100f;
    private Rigidbody _rb;
    private HingeJoint _hingeJoint;

    /// <summary>
    /// Pivot and axis of the current roll. Move writes them and UpdateInMove reads them every
    /// frame. They stay fixed during a roll because Move does nothing while _moving is set.
    /// </summary>
    private Vector3 _rotationCenter = Vector3.zero;
    private Vector3 _rotationAxis = Vector3.right;

    /// <summary>
    /// Speeds in degrees per second: a roll starts at StartSp, gains AccSp each second and is
    /// capped at MaxSp. MValue is the angle turned so far in the current roll.
    /// </summary>
    public float StartSp;
    public float AccSp;
    public float MaxSp;
    private float MSpeed;
    private float MValue;
    [HideInInspector]
    private bool _moving = false;
    /// <summary>
    /// Set by Update and cleared by FixedUpdate, so a key read at frame rate is acted on in the
    /// next physics step.
    /// </summary>
    private bool _requestedKeyDown = false;
    private KeyCode _pressedKey;

    private void Awake()
    {
        // Store the Rigidbody component attached to the player.

        _rb = GetComponent<Rigidbody>();
        _hingeJoint = GetComponent<HingeJoint>();

    }
    void Start()
    {
        // Move reads m_Collider.bounds without a null check, so the object needs a Collider and
        // Move must not run before Start.
        m_Collider = GetComponent<Collider>();
    }
    public bool CheckInFloor(Vector3 check_p)
    {
        return true;
    }


    /// <summary>
    /// Chooses the pivot and axis for a roll in moveDir with up to three scans, each run only if
    /// the earlier ones hit nothing. The first casts in the roll direction from horizontal slices
    /// stacked from below the bottom to above the top. The second casts down from columns across
    /// the body. The third casts back against the roll direction from slices stacked from above the
    /// top downward. Within one scan each hit overwrites the previous one, so the last hitting
    /// slice sets the pivot. If nothing hits, nothing moves.
    /// </summary>
    public void Move(MoveDir moveDir)
    {
        m_HitDetect = false;
        if (!_moving)
        {
            Bounds bounds = m_Collider.bounds;

            // The slices cover the height plus one extra slice below the bottom and one above the
            // top. Example: height 1 and GridSize 0.25 give 4 + 2 = 6 slices, centred at min.y -
            // 0.125, min.y + 0.125, up to min.y + 1.125.
            int maxLength = Mathf.RoundToInt((bounds.max.y - bounds.min.y) / GridSize) + 2;
            switch (moveDir)
            {
                case MoveDir.eLeft:
                    _rotationAxis = Vector3.forward;
                    m_RaycastDir = Vector3.left;
                    // For a left roll this reaches across the half width, as the right roll does.
                    m_MaxDistance = bounds.extents.x;
                    for (int i = 0; i < maxLength; i++)
                    {
                        _boxCastCenter.x = bounds.center.x;
                        // Slice i is centred half a cell below the bottom plus i cells up.
                        _boxCastCenter.y = bounds.min.y - GridSize * .5f + (i * GridSize);
                        _boxCastCenter.z = bounds.center.z;
                        // The box is 0.95 of the collider's z half extent deep and 0.8 of a cell
                        // in height and width, so it stays just inside the body's depth.
                        _boxCastExtents = new Vector3(GridSize * .4f, GridSize * .4f, (bounds.extents.z * .95f));
                        if (Physics.BoxCast(
                            _boxCastCenter,
                            _boxCastExtents,
                            m_RaycastDir,
                            out RaycastHit hit,
                            Quaternion.identity,
                            maxDistance: m_MaxDistance))
                        {
                            _boxCastHitCenter = _boxCastCenter;
                            // The pivot goes on the left face of the bounds, the side the cast
                            // points to.
                            _boxCastCenter.x = bounds.center.x - bounds.extents.x;
                            // The pivot height snaps to a cell boundary. Slice 0, below the
                            // bottom, maps to min.y. The last slice, above the top, maps one cell
                            // lower. Every other slice maps to min.y + i cells. In the 6-slice
                            // example, i = 5 gives min.y + 1.0 (the top face) and i = 2 gives
                            // min.y + 0.5.
                            _boxCastCenter.y = i == 0 ? bounds.min.y : i == maxLength - 1 ? bounds.min.y + ((i - 1) * GridSize) : bounds.min.y + (i * GridSize);
                            m_HitDetect = true;
                            m_Hit = hit;
                            _rotationCenter = _boxCastCenter;
                        }
                    }
                    if (!m_HitDetect)
                    {
                        // The columns cover the width plus one extra on each side. They start half
                        // a cell beyond max.x and step toward min.x, so the last hitting column is
                        // the one furthest in the roll direction.
                        int maxWidth = Mathf.RoundToInt((bounds.max.x - bounds.min.x) / GridSize) + 2;
                        // The box centre travels from mid height down to min.y, so the sweep
                        // covers the lower half of the bounds.
                        m_MaxDistance = bounds.extents.y;
                        m_RaycastDir = Vector3.down;
                        for (int j = 0; j < maxWidth; j++)
                        {
                            _boxCastCenter = new Vector3(bounds.max.x + (GridSize * .5f) - (j * GridSize), bounds.center.y, bounds.center.z);
                            _boxCastExtents = new Vector3(GridSize * .4f, GridSize * .4f, (bounds.extents.z * .95f));
                            if (Physics.BoxCast(
                                _boxCastCenter,
                                _boxCastExtents,
                                m_RaycastDir,
                                out RaycastHit hit,
                                Quaternion.identity,
                                maxDistance: m_MaxDistance))
                            {
                                m_HitDetect = true;
                                m_Hit = hit;
                                // Same snapping as the slice heights, taken from max.x: j = 0 maps
                                // to max.x, the last column to one cell short of its own position,
                                // and the rest to max.x - j cells. The pivot lies on the bottom
                                // face.
                                _rotationCenter.x = j == 0 ? bounds.max.x : j == maxWidth - 1 ? bounds.max.x - ((j - 1) * GridSize) : bounds.max.x - (j * GridSize);
                                _rotationCenter.y = bounds.min.y;
                                _rotationCenter.z = bounds.center.z;
                                _boxCastHitCenter = _boxCastCenter;
                            }
                        }
                    }
                    if (!m_HitDetect)
                    {
                        // Last resort: casts toward the right, from slices stacked from half a
                        // cell above the top downward. The lowest hitting slice wins and puts the
                        // pivot on the right face, snapped down from max.y.
                        m_MaxDistance = bounds.extents.x;
                        m_RaycastDir = Vector3.right;
                        for (int k = 0; k < maxLength; k++)
                        {
                            _boxCastCenter = new Vector3(bounds.center.x, bounds.max.y + (GridSize * .5f) - (k * GridSize), bounds.center.z);
                            _boxCastExtents = new Vector3(GridSize * .4f, GridSize * .4f, (bounds.extents.z * .95f));
                            if (Physics.BoxCast(
                                _boxCastCenter,
                                _boxCastExtents,
                                m_RaycastDir,
                                out RaycastHit hit,
                                Quaternion.identity,
                                maxDistance: m_MaxDistance))
                            {
                                _boxCastHitCenter = _boxCastCenter;
                                _boxCastCenter.x = bounds.center.x + bounds.extents.x;
                                _boxCastCenter.y = k == 0 ? bounds.max.y : k == maxLength - 1 ? bounds.max.y - ((k - 1) * GridSize) : bounds.max.y - (k * GridSize);
                                m_HitDetect = true;
                                m_Hit = hit;
                                _rotationCenter = _boxCastCenter;
                            }
                        }
                    }
                    break;
                case MoveDir.eRight:
                    // Mirror of eLeft using the back axis. The first scan casts right with the
                    // pivot on the right face, the column scan runs from min.x upward, and the
                    // fallback scan casts left.
                    _rotationAxis = Vector3.back;
                    m_RaycastDir = Vector3.right;
                    m_MaxDistance = bounds.extents.x;
                    for (int i = 0; i < maxLength; i++)
                    {
                        _boxCastCenter = new Vector3(bounds.center.x, bounds.min.y - GridSize * .5f + (i * GridSize), bounds.center.z);
                        _boxCastExtents = new Vector3(GridSize * .4f, GridSize * .4f, (bounds.extents.z * .95f));
                        if (Physics.BoxCast(
                            _boxCastCenter,
                            _boxCastExtents,
                            m_RaycastDir,
                            out RaycastHit hit,
                            Quaternion.identity,
                            maxDistance: m_MaxDistance))
                        {
                            _boxCastHitCenter = _boxCastCenter;
                            _boxCastCenter.x = bounds.center.x + bounds.extents.x;
                            _boxCastCenter.y = i == 0 ? bounds.min.y : i == maxLength - 1 ? bounds.min.y + ((i - 1) * GridSize) : bounds.min.y + (i * GridSize);
                            m_HitDetect = true;
                            m_Hit = hit;
                            _rotationCenter = _boxCastCenter;
                        }
                    }
                    if (!m_HitDetect)
                    {
                        int maxWidth = Mathf.RoundToInt((bounds.max.x - bounds.min.x) / GridSize) + 2;
                        m_MaxDistance = bounds.extents.y;
                        m_RaycastDir = Vector3.down;
                        for (int j = 0; j < maxWidth; j++)
                        {
                            _boxCastCenter = new Vector3(bounds.min.x - (GridSize * .5f) + (j * GridSize), bounds.center.y, bounds.center.z);
                            _boxCastExtents = new Vector3(GridSize * .4f, GridSize * .4f, (bounds.extents.z * .95f));
                            if (Physics.BoxCast(
                                _boxCastCenter,
                                _boxCastExtents,
                                m_RaycastDir,
                                out RaycastHit hit,
                                Quaternion.identity,
                                maxDistance: m_MaxDistance))
                            {
                                m_HitDetect = true;
                                m_Hit = hit;
                                _rotationCenter.x = j == 0 ? bounds.min.x : j == maxWidth - 1 ? bounds.min.x + ((j - 1) * GridSize) : bounds.min.x + (j * GridSize);
                                _rotationCenter.y = bounds.min.y;
                                _rotationCenter.z = bounds.center.z;
                                _boxCastHitCenter = _boxCastCenter;
                            }
                        }
                    }
                    if (!m_HitDetect)
                    {
                        m_MaxDistance = bounds.extents.x;
                        m_RaycastDir = Vector3.left;
                        for (int k = 0; k < maxLength; k++)
                        {
                            _boxCastCenter = new Vector3(bounds.center.x, bounds.max.y + (GridSize * .5f) - (k * GridSize), bounds.center.z);
                            _boxCastExtents = new Vector3(GridSize * .4f, GridSize * .4f, (bounds.extents.z * .95f));
                            if (Physics.BoxCast(
                                _boxCastCenter,
                                _boxCastExtents,
                                m_RaycastDir,
                                out RaycastHit hit,
                                Quaternion.identity,
                                maxDistance: m_MaxDistance))
                            {
                                _boxCastHitCenter = _boxCastCenter;
                                _boxCastCenter.x = bounds.center.x - bounds.extents.x;
                                _boxCastCenter.y = k == 0 ? bounds.max.y : k == maxLength - 1 ? bounds.max.y - ((k - 1) * GridSize) : bounds.max.y - (k * GridSize);
                                m_HitDetect = true;
                                m_Hit = hit;
                                _rotationCenter = _boxCastCenter;
                            }
                        }
                    }
                    break;
                case MoveDir.eForward:
                    // Rolls along z. The boxes span 0.95 of the x half extent and are one cell
                    // deep, casts use the z half extent as their distance, and first-scan pivots
                    // lie on the front face (max.z).
                    _rotationAxis = Vector3.right;
                    m_RaycastDir = Vector3.forward;
                    m_MaxDistance = bounds.extents.z;
                    for (int i = 0; i < maxLength; i++)
                    {
                        _boxCastCenter = new Vector3(bounds.center.x, bounds.min.y - GridSize * .5f + (i * GridSize), bounds.center.z);
                        _boxCastExtents = new Vector3(bounds.extents.x * .95f, GridSize * .4f, GridSize * .4f);
                        if (Physics.BoxCast(
                            _boxCastCenter,
                            _boxCastExtents,
                            m_RaycastDir,
                            out RaycastHit hit,
                            Quaternion.identity,
                            maxDistance: m_MaxDistance))
                        {
                            m_HitDetect = true;
                            m_Hit = hit;
                            _rotationCenter.x = bounds.center.x;
                            _rotationCenter.y = i == 0 ? bounds.min.y : i == maxLength - 1 ? bounds.min.y + ((i - 1) * GridSize) : bounds.min.y + (i * GridSize);
                            _rotationCenter.z = bounds.center.z + bounds.extents.z;
                            _boxCastHitCenter = _boxCastCenter;
                        }
                    }
                    if (!m_HitDetect)
                    {
                        // Columns run along z, from half a cell before min.z toward max.z, so the
                        // last hit is the frontmost column.
                        int maxWidth = Mathf.RoundToInt((bounds.max.z - bounds.min.z) / GridSize) + 2;
                        m_MaxDistance = bounds.extents.y;
                        m_RaycastDir = Vector3.down;
                        for (int j = 0; j < maxWidth; j++)
                        {
                            _boxCastCenter = new Vector3(bounds.center.x, bounds.center.y, bounds.min.z - (GridSize * .5f) + (j * GridSize));
                            _boxCastExtents = new Vector3(bounds.extents.x * .95f, GridSize * .4f, GridSize * .4f);
                            if (Physics.BoxCast(
                                _boxCastCenter,
                                _boxCastExtents,
                                m_RaycastDir,
                                out RaycastHit hit,
                                Quaternion.identity,
                                maxDistance: m_MaxDistance))
                            {
                                m_HitDetect = true;
                                m_Hit = hit;
                                _rotationCenter.x = bounds.center.x;
                                _rotationCenter.y = bounds.min.y;
                                _rotationCenter.z = j == 0 ? bounds.min.z : j == maxWidth - 1 ? bounds.min.z + ((j - 1) * GridSize) : bounds.min.z + (j * GridSize);
                                _boxCastHitCenter = _boxCastCenter;
                            }
                        }
                    }
                    // Fallback scan: casts backward and puts the pivot on the back face, snapped
                    // down from max.y.
                    if (!m_HitDetect)
                    {
                        m_MaxDistance = bounds.extents.z;
                        m_RaycastDir = Vector3.back;
                        for (int k = 0; k < maxLength; k++)
                        {
                            _boxCastCenter = new Vector3(bounds.center.x, bounds.max.y + (GridSize * .5f) - (k * GridSize), bounds.center.z);
                            _boxCastExtents = new Vector3(bounds.extents.x * .95f, GridSize * .4f, GridSize * .4f);
                            if (Physics.BoxCast(
                                _boxCastCenter,
                                _boxCastExtents,
                                m_RaycastDir,
                                out RaycastHit hit,
                                Quaternion.identity,
                                maxDistance: m_MaxDistance))
                            {
                                _boxCastHitCenter = _boxCastCenter;
                                _boxCastCenter.x = bounds.center.x;
                                _boxCastCenter.y = k == 0 ? bounds.max.y : k == maxLength - 1 ? bounds.max.y - ((k - 1) * GridSize) : bounds.max.y - (k * GridSize);
                                _boxCastCenter.z = bounds.center.z - bounds.extents.z;
                                m_HitDetect = true;
                                m_Hit = hit;
                                _rotationCenter = _boxCastCenter;
                            }
                        }
                    }
                    break;
                case MoveDir.eBackward:
                    // Mirror of eForward with first-scan pivots on the back face (min.z). Its
                    // column scan runs from max.z toward min.z.
                    _rotationAxis = Vector3.left;
                    m_RaycastDir = Vector3.back;
                    m_MaxDistance = bounds.extents.z;
                    for (int i = 0; i < maxLength; i++)
                    {
                        _boxCastCenter = new Vector3(bounds.center.x, bounds.min.y - GridSize * .5f + (i * GridSize), bounds.center.z);
                        _boxCastExtents = new Vector3(bounds.extents.x * .95f, GridSize * .4f, GridSize * .4f);
                        if (Physics.BoxCast(
                            _boxCastCenter,
                            _boxCastExtents,
                            m_RaycastDir,
                            out RaycastHit hit,
                            Quaternion.identity,
                            maxDistance: m_MaxDistance))
                        {
                            m_HitDetect = true;
                            m_Hit = hit;
                            _rotationCenter.x = bounds.center.x;
                            _rotationCenter.y = i == 0 ? bounds.min.y : i == maxLength - 1 ? bounds.min.y + ((i - 1) * GridSize) : bounds.min.y + (i * GridSize);
                            _rotationCenter.z = bounds.center.z - bounds.extents.z;
                            _boxCastHitCenter = _boxCastCenter;
                        }
                    }
                    if (!m_HitDetect)
                    {
                        int maxWidth = Mathf.RoundToInt((bounds.max.z - bounds.min.z) / GridSize) + 2;
                        m_MaxDistance = bounds.extents.y;
                        m_RaycastDir = Vector3.down;
                        for (int j = 0; j < maxWidth; j++)
                        {
                            _boxCastCenter = new Vector3(bounds.center.x, bounds.center.y, bounds.max.z + (GridSize * .5f) - (j * GridSize));
                            _boxCastExtents = new Vector3(bounds.extents.x * .95f, GridSize * .4f, GridSize * .4f);
                            if (Physics.BoxCast(
                                _boxCastCenter,
                                _boxCastExtents,
                                m_RaycastDir,
                                out RaycastHit hit,
                                Quaternion.identity,
                                maxDistance: m_MaxDistance))
                            {
                                m_HitDetect = true;
                                m_Hit = hit;
                                _rotationCenter.x = bounds.center.x;
                                _rotationCenter.y = bounds.min.y;
                                _rotationCenter.z = j == 0 ? bounds.max.z : j == maxWidth - 1 ? bounds.max.z - ((j - 1) * GridSize) : bounds.max.z - (j * GridSize);
                                _boxCastHitCenter = _boxCastCenter;
                            }
                        }
                    }
                    if (!m_HitDetect)
                    {
                        m_MaxDistance = bounds.extents.z;
                        m_RaycastDir = Vector3.forward;
                        for (int k = 0; k < maxLength; k++)
                        {
                            _boxCastCenter = new Vector3(bounds.center.x, bounds.max.y + (GridSize * .5f) - (k * GridSize), bounds.center.z);
                            _boxCastExtents = new Vector3(bounds.extents.x * .95f, GridSize * .4f, GridSize * .4f);
                            if (Physics.BoxCast(
                                _boxCastCenter,
                                _boxCastExtents,
                                m_RaycastDir,
                                out RaycastHit hit,
                                Quaternion.identity,
                                maxDistance: m_MaxDistance))
                            {
                                _boxCastHitCenter = _boxCastCenter;
                                _boxCastCenter.x = bounds.center.x;
                                _boxCastCenter.y = k == 0 ? bounds.max.y : k == maxLength - 1 ? bounds.max.y - ((k - 1) * GridSize) : bounds.max.y - (k * GridSize);
                                _boxCastCenter.z = bounds.center.z + bounds.extents.z;
                                m_HitDetect = true;
                                m_Hit = hit;
                                _rotationCenter = _boxCastCenter;
                            }
                        }
                    }
                    break;
                default:
                    // An unknown direction leaves m_HitDetect false, so no roll starts.
                    Debug.LogError("Shouldn't come here. Investigate!");
                    break;
            }
            if (m_HitDetect)
            {
                Debug.Log("Hit : " + m_Hit.collider.name);
                // Starts the roll: speed resets to StartSp and the turned angle to zero, and
                // UpdateInMove takes over from the next Update.
                _moving = true;
                MSpeed = StartSp;
                MValue = 0;
            }
        }
    }
    void FixedUpdate()
    {

        // Handles at most one request per physics step. The flag is cleared even when Move does
        // nothing because a roll is running, so that press is not kept.
        if (_requestedKeyDown)
        {
            switch (_pressedKey)
            {
                case KeyCode.LeftArrow:
                    Move(MoveDir.eLeft);
                    break;
                case KeyCode.RightArrow:
                    Move(MoveDir.eRight);
                    break;
                case KeyCode.UpArrow:
                    Move(MoveDir.eForward);
                    break;
                case KeyCode.DownArrow:
                    Move(MoveDir.eBackward);
                    break;
            }
            _requestedKeyDown = false;
        }


    }
    void LateUpdate()
    {

    }

    void Update()
    {
        // Only the first arrow found, in Left, Right, Up, Down order, counts in a frame. A press
        // in a later frame before FixedUpdate runs replaces _pressedKey.
        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            _pressedKey = KeyCode.LeftArrow;
            _requestedKeyDown = true;
        }
        else if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            _pressedKey = KeyCode.RightArrow;
            _requestedKeyDown = true;
        }
        else if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            _pressedKey = KeyCode.UpArrow;
            _requestedKeyDown = true;
        }
        else if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            _pressedKey = KeyCode.DownArrow;
            _requestedKeyDown = true;
        }
        // The roll is driven here, at frame rate, not in FixedUpdate. _moving clears once
        // UpdateInMove reports that the quarter turn is complete.
        if (_moving)
        {
            if (UpdateInMove())
            {
                _moving = false;
            }
        }
    }

    /// <summary>
    /// Advances the roll by one frame and returns true when the total reaches 90 degrees. Speed
    /// rises by AccSp * deltaTime before each step and is capped at MaxSp. Example: StartSp 180,
    /// AccSp 0, MaxSp 180 and deltaTime 0.02 give 3.6 degrees per frame, so the roll takes 25
    /// frames.
    /// </summary>
    public bool UpdateInMove()
    {
        bool isOver = false;
        MSpeed += AccSp * Time.deltaTime;
        if (MSpeed >= MaxSp)
        {
            MSpeed = MaxSp;
        }
        float v = MSpeed * Time.deltaTime;
        float tmp = MValue;
        tmp += v;
        // The last step is trimmed so the total lands exactly on 90: with MValue 88 and v 3.6, v
        // becomes 2 and MValue becomes 90.
        if (tmp >= 90)
        {
            v = 90 - (MValue);
            tmp = 90;
            isOver = true;
        }
        MValue = tmp;
        // Rotates the transform directly by v around the fixed pivot, so the pivot edge stays in
        // place while the body turns over it.
        transform.RotateAround(_rotationCenter, _rotationAxis, v);
        return isOver;
    }

    /// <summary>
    /// Draws the pivot as a green sphere and, in red, the cast and the box where it stopped. When
    /// the last Move hit nothing, it draws from the start point of an earlier hitting cast, using
    /// the last scan's direction and full distance.
    /// </summary>
    void OnDrawGizmos()
    {

        Gizmos.color = Color.green;
        Gizmos.DrawWireSphere(_rotationCenter, .1f);
        Gizmos.color = Color.red;
        if (m_HitDetect)
        {
            Gizmos.DrawRay(_boxCastHitCenter, m_RaycastDir * m_Hit.distance);
            Gizmos.DrawWireCube(_boxCastHitCenter + m_RaycastDir * m_Hit.distance, _boxCastExtents * 2);
        }
        else
        {
            Gizmos.DrawRay(_boxCastHitCenter, m_RaycastDir * m_MaxDistance);
            Gizmos.DrawWireCube(_boxCastHitCenter + m_RaycastDir * m_MaxDistance, _boxCastExtents * 2);
        }
    }
}
