/*
 * A component with only an empty constructor and no behaviour.
 */
using UnityEngine;

public class PinchDetection : MonoBehaviour
{
    public PinchDetection()
    {
    }
}
