/*
 * Singleton offering entry points for buying the full game and checking ownership.
 */
using UnityEngine;

public class IAPManagerUDP : MonoSingleton<IAPManagerUDP>
{
    public void BuyFullGame()
    {
    }
    public void DoPlayerOwnsTheGameCheck()
    {
    }
}
