/*
 * Holds inspector-assigned references for one game loader entry: a localized title, an image, a
 * button, a title sign background and a frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameLoaderViewData : MonoBehaviour
{
    [SerializeField] private I2.Loc.Localize _gameTitle;
    [SerializeField] private Image _gameImage;
    [SerializeField] private Button _button;
    [SerializeField] private Image _titleSignBg;
    [SerializeField] private Image _frame;

    /// <summary>
    /// Read-only properties let other code use the references without reassigning the serialized
    /// fields.
    /// </summary>
    public I2.Loc.Localize GameTitle => _gameTitle;

    public Image GameImage => _gameImage;

    public Button Button => _button;

    public Image TitleSignBg => _titleSignBg;

    public Image Frame => _frame;
}
