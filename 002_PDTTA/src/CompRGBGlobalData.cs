using UnityEngine;

/// <summary>
/// A static class that holds vars to communicate between scenes
/// </summary>
public static class CompRGBGlobalData
{
    /// <summary>
    /// Static values that last across scene loads for as long as the app runs.
    /// </summary>
    public static bool IsSimulation = false;
    public static int CurrentNiveau = 1;
}
