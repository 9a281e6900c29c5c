/*
 * Holds a level index and a gallery type set from outside, and DoLoadLevel forwards the index.
 * TheStyle and BoogieWoogie go to their manager singletons, while NewYorkCity, Suprematism and
 * RedTree go to the serialized int event. Each handled case then calls GameManager's
 * ShowMenu(false); other types do nothing.
 */
using MITEVEX;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class LoadLevel : MonoBehaviour
{
    private int _levelIndex;
    private GalleryType _gameType;
    public int LevelIndex {
        get {
            return _levelIndex;
        }
    }
    [SerializeField] private IntUnityEvent _onLoadLevelRequested;

    public void SetGameType(GalleryType gameType) {
        _gameType = gameType;
    }
    public void SetData(int levelIndex) {
        _levelIndex = levelIndex;
    }

    /// <summary>
    /// SetGameType and SetData should run first; until then the index is 0 and the type is the
    /// enum's default value.
    /// </summary>
    public void DoLoadLevel() {
        switch (_gameType) {
            default:
                break;
            case GalleryType.TheStyle:
                MonoSingleton<CompositionRedBlueYellow.MondrianManager>.instance.GoToLevel(_levelIndex);
                MonoSingleton<GameManager>.instance.ShowMenu(false);
                break;
            case GalleryType.BoogieWoogie:
                MonoSingleton<BoogieWoogieManager>.instance.GoToLevel(_levelIndex);
                MonoSingleton<GameManager>.instance.ShowMenu(false);
                break;
            case GalleryType.NewYorkCity:
                // The null-conditional skips the raise when the event field is null.
                _onLoadLevelRequested?.Invoke(_levelIndex);
                MonoSingleton<GameManager>.instance.ShowMenu(false);
                break;
            case GalleryType.Suprematism:
                _onLoadLevelRequested?.Invoke(_levelIndex);
                MonoSingleton<GameManager>.instance.ShowMenu(false);
                break;
            case GalleryType.RedTree:
                _onLoadLevelRequested?.Invoke(_levelIndex);
                MonoSingleton<GameManager>.instance.ShowMenu(false);
                break;
        }
    }
}
