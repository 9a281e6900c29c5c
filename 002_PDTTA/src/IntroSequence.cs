/*
 * Asks the BoogieWoogieManager singleton to show its tap-to-continue tutorial at a set position.
 */
using UnityEngine;

public class IntroSequence : MonoBehaviour
{
    public Transform TapToContinueIntroPos;

    public void TapToContinueIntro()
    {
        MonoSingleton<BoogieWoogieManager>.instance.ShowTapToContinueTutorial(TapToContinueIntroPos);
    }
}
