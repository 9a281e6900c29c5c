/// <summary>
/// Reads editor settings where the game needs them at run time.
/// </summary>
public static class EditorSettingsHelperMethods
{
    /// <summary>
    /// True when the editor enters play mode without reloading the scene, so sceneLoaded does not
    /// fire for the opening scene. A player always loads its first scene, so there it is false.
    /// </summary>
    public static bool EnterPlayModeOptionsEnabled()
    {
#if UNITY_EDITOR
        return UnityEditor.EditorSettings.enterPlayModeOptionsEnabled;
#else
        return false;
#endif
    }
}
