/*
 * Maps GalleryType values to scene names and minigame flags, and answers both questions for a
 * scene given only by its name. The string overloads walk every GalleryType value in declaration
 * order and compare each member's Name() with the scene. When nothing matches, they log an error
 * and return false. Scene names are read from the LevelLoadManager singleton on each call, so that
 * instance must exist whenever any of these methods runs.
 */
using System;
using DevLocker.Utils;
using UnityEngine;

public static class DALRINIXScenesExtensions
{
    /// <summary>
    /// Example: if scene equals the name Name() gives for TheStyle, the loop stops there and
    /// returns true; a name no member produces logs and yields false.
    /// </summary>
    public static bool IsMiniGame(string scene)
    {
        foreach (GalleryType dalrinix2Scene in (GalleryType[])Enum.GetValues(typeof(GalleryType)))
        {
            if (dalrinix2Scene.Name() == scene)
            {
                return dalrinix2Scene.IsMiniGame();
            }
        }
        Debug.LogError("[ScenesExtensions::IsMiniGame] Couldn't find scene with name " + scene + " while checking if its a minigame");
        return false;
    }
    /// <summary>
    /// Values without a case throw ArgumentOutOfRangeException, so a new GalleryType member needs a
    /// case here and in IsMiniGame, or both string lookups throw when their loops reach it.
    /// </summary>
    public static string Name(this GalleryType dalrinix2Scene)
    {
        return dalrinix2Scene switch
        {
            GalleryType.Title => MonoSingleton<LevelLoadManager>.instance.Title.SceneName, 
            GalleryType.FrontDesk => MonoSingleton<LevelLoadManager>.instance.FrontDesk.SceneName, 
            GalleryType.TheStyle => MonoSingleton<LevelLoadManager>.instance.CompRGB.SceneName, 
            GalleryType.BoogieWoogie => MonoSingleton<LevelLoadManager>.instance.BoogieWoogie.SceneName, 
            GalleryType.NewYorkCity => MonoSingleton<LevelLoadManager>.instance.NYC.SceneName, 
            GalleryType.Max => new SceneReference().SceneName, 
            _ => throw new ArgumentOutOfRangeException("dalrinix2Scene", dalrinix2Scene, null), 
        };
    }
    public static bool IsMiniGame(this GalleryType dalrinix2Scene)
    {
        return dalrinix2Scene switch
        {
            GalleryType.Title => false, 
            GalleryType.FrontDesk => false, 
            GalleryType.TheStyle => true, 
            GalleryType.BoogieWoogie => true, 
            GalleryType.NewYorkCity => true, 
            GalleryType.Max => false, 
            _ => throw new ArgumentOutOfRangeException("dalrinix2Scene", dalrinix2Scene, null), 
        };
    }
    /// <summary>
    /// Same lookup as IsMiniGame(string); only FrontDesk counts as the main menu.
    /// </summary>
    public static bool IsMainMenu(string scene)
    {
        foreach (GalleryType dalrinix2Scene in (GalleryType[])Enum.GetValues(typeof(GalleryType)))
        {
            if (dalrinix2Scene.Name() == scene)
            {
                return dalrinix2Scene == GalleryType.FrontDesk;
            }
        }
        Debug.LogError("[ScenesExtensions::IsMainMenu] Couldn't find scene with name " + scene + " while checking if its a minigame");
        return false;
    }
}
