/*
 * Moves the transform in the XY plane, by a direction scaled by _moveSpeed per second.
 */
using UnityEngine;

public class MoveLeftRightUpDown : MonoBehaviour
{
    [SerializeField] float _moveSpeed = 1f;

    void OnEnable()
    {
    }

    void OnDisable()
    {
    }

    void Update()
    {
    }

    void Move(Vector2 direction)
    {
        // A squared magnitude below 0.01 means a length under 0.1, which is ignored.
        if (direction.sqrMagnitude < 0.01)
        {
            return;
        }

        var scaledMoveSpeed = _moveSpeed * Time.deltaTime;
        var move = new Vector3(direction.x, direction.y, 0);
        this.transform.position += move * scaledMoveSpeed;
    }
}
