/*
 * Demo settings asset that adds a minimum and maximum level to what MiniGameDemoSettings holds.
 */
using UnityEngine;


[CreateAssetMenu(menuName = "DALRINIX/Create CompRGBDemoSettings", fileName = "CompRGBDemoSettings", order = 0)]
public class CompRGBDemoSettings : MiniGameDemoSettings {

    public int MinLevel;
    public int MaxLevel;

}
