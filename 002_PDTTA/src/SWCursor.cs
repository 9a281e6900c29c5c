/*
 * Relays cursor input to listeners wired in the inspector: a click raises OnClickEvent, and a
 * position update raises OnSetPosition with the given point. UnityVector3Event is a concrete
 * subclass so the Vector3 event can be serialized.
 */
using UnityEngine.Events;
using UnityEngine;

[System.Serializable]
public class UnityVector3Event : UnityEvent<Vector3>
{
}

public class SWCursor : MonoBehaviour
{
    public UnityEvent OnClickEvent;
    public UnityVector3Event OnSetPosition;

    private Vector3 _mouseWorldPos = new Vector3();

    public void OnMouseLeftClick()
    {
        OnClickEvent?.Invoke();
    }

    public void SetCursorPosition(Vector3 position)
    {
        OnSetPosition?.Invoke(position);
    }
    
    
    void OnDrawGizmos()
     {
         // Draw a red sphere at the cursor's world position
        Gizmos.color = Color.red;
        Gizmos.DrawSphere(_mouseWorldPos, 0.1f);
     }
}
