/*
 * Handles one painting entry: SetGameType stores the gallery and forwards it to the LoadLevel
 * component, and OnPaintingClicked later uses that gallery to decide whether a click loads the
 * level or shows a popup. The demo restriction is checked before the Locked flag, so the demo
 * message takes priority over the not-yet-available one.
 */
using System;
using I2.Loc;
using BrilaNex.Core.Singleton;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PaintingLocalData : MonoBehaviour
{
    public GameObject PaintingGO;
    public Image PaintingSprite;
    public MITEVEX.ButtonSWBetter2D PaintingButton;
    public GameObject AO;
    public LoadLevel LoadLevelScript;
    public TextMeshProUGUI PaintingTitleText;
    public GameObject PaintingTitleParent;
    public GameObject Cover;
    public TextMeshProUGUI PaintingNumberText;
    public Image Signature;
    public Button SellBtn;
    
    public PassDrag PassDrag;
    [HideInInspector] public GalleryType _gameType;
    /// <summary>
    /// Checked on click after the demo check; while true, a click only shows the not-available-yet
    /// popup.
    /// </summary>
    public bool Locked = true;
    
    
    /// <summary>
    /// Must run before OnPaintingClicked, which picks the demo rule from _gameType.
    /// </summary>
    public void SetGameType(GalleryType gallery)
    {
        _gameType = gallery;
        LoadLevelScript.SetGameType(gallery);
    }
    
    public void OnPaintingClicked()
    {
        int levelIndex = LoadLevelScript.LevelIndex;
        bool isDemoLevelTooHigh = false;
        
        switch (_gameType)
        {
            case GalleryType.None:
            case GalleryType.Title:
            case GalleryType.FrontDesk:
            case GalleryType.Suprematism:
            case GalleryType.RedTree:
                throw new ArgumentOutOfRangeException();
            case GalleryType.TheStyle:
                 // Set when home demo mode is on and the level index is below the gallery's demo
                 // MinLevel, e.g. MinLevel 3 blocks indices 0 to 2.
                 isDemoLevelTooHigh = GlobalGameSettings.Instance.IsHomeDemoMode && levelIndex < GlobalDemoSettings.Instance.CompRYBDemoSettings.MinLevel;
                break;
            case GalleryType.BoogieWoogie:
                isDemoLevelTooHigh = GlobalGameSettings.Instance.IsHomeDemoMode && levelIndex < GlobalDemoSettings.Instance.BWDemoSettings.MinLevel;
                break;
            case GalleryType.NewYorkCity:
                isDemoLevelTooHigh = GlobalGameSettings.Instance.IsHomeDemoMode && levelIndex < GlobalDemoSettings.Instance.NYCDemogSettings.MinLevel;
                break;
        }
        

        // Returns after the demo popup, so Locked is not checked for a blocked level.
        if (isDemoLevelTooHigh)
        {
            var msg = ScriptLocalization.Demo.PaintingNotAvailableInDemo;
            GameManager.instance.ShowPopup(PopupType.OneButtonDoNothing, msg,null,null,ScriptLocalization.PopupBtn.Ok);
            return;
        }
        
        if(Locked)
        {
            var msg = ScriptLocalization.Popup.PaintingNotAvailableYet;
            GameManager.instance.ShowPopup(PopupType.OneButtonDoNothing, msg,null,null,ScriptLocalization.PopupBtn.Ok);
        }
        else
        {
            LoadLevelScript.DoLoadLevel();
        }
    }
}
