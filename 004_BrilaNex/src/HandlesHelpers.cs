using UnityEngine;

public static class HandlesHelpers
{
    public static void DrawStraight(Vector3[] waypoints, float thickness = 20f)
    {
#if UNITY_EDITOR
        UnityEditor.Handles.color = Color.red;
        UnityEditor.Handles.DrawAAPolyLine(thickness, waypoints);
#endif
    }
}
