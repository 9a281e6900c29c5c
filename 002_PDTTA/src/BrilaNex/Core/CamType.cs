/*
 * Lists four camera kinds as an enum valued zero to three.
 */
namespace BrilaNex.Core
{
    public enum CamType
    {
        MainCam,
        SolutionCam,
        PlayFieldCam,
        UICamera,
    }
}
