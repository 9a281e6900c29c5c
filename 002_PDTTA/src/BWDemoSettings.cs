/*
 * Demo settings asset that adds a minimum and a maximum level number.
 */
using BrilaNex.DALRINIX.Core;
using UnityEngine;

[CreateAssetMenu(fileName = "BWDemoSettings", menuName = "DALRINIX/Create BWDemoSettings", order = 0)]
public class BWDemoSettings : MiniGameDemoSettings
{
    public int MinLevel;
    public int MaxLevel;
}
