/*
 * Demo settings asset adding a minimum and maximum level number.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "NYCDemoSettings", menuName = "DALRINIX/Create NYCDemoSettings", order = 0)]
public class NYCDemoSettings : MiniGameDemoSettings
{
    public int MinLevel;
    public int MaxLevel;
}
