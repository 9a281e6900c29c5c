/// <summary>
/// Scene IDs run 0 to 4 in order, while Max is fixed at 1000.
/// </summary>
[System.Serializable]
public enum DALRINIX2Scenes
{
    Title,

    FrontDesk,
    CompRGB,
    BoogieWoogie,
    NYC,

    Max = 1000
}
