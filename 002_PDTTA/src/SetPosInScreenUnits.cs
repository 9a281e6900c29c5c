/*
 * Places the object at whole multiples of the main orthographic camera's visible width and height
 * whenever it is enabled, including in the editor.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SetPosInScreenUnits : MonoBehaviour
{
    [Tooltip("posX = screenWidth * X, posY = screenHeight * Y)")]
    public Vector2Int PosInScreenUnits;

    private void Start()
    {
    }

    private void OnEnable()
    {
        // orthographicSize is half the view height, so doubling it gives the full height; for
        // example, size 5 and aspect 1.5 give 10 by 15, and (1, 2) lands at (15, 20).
        var orthoSize = Camera.main.orthographicSize * 2;
        var orthoSizeMultPerRatio = Camera.main.aspect * orthoSize;
        transform.position = new Vector3(orthoSizeMultPerRatio * PosInScreenUnits.x, orthoSize * PosInScreenUnits.y,
            transform.position.z);
    }

    private void Update()
    {
    }
}
