/*
 * Singleton component exposing three parameterless public methods that do nothing.
 */
using UnityEngine.UI;

public class MyIAPManager : MonoSingleton<MyIAPManager>
{
    public void ToggleDebugCanvas()
    {
    }

    public void DoPlayerOwnsTheGameCheck()
    {
    }

    public void BuyFullGame()
    {
    }
}
