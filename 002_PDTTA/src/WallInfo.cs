/*
 * Holds a serialized text reference, exposed read-only, plus a public visibility flag.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class WallInfo : MonoBehaviour
{
    public TMP_Text WallText => _wallText;
    public bool Visible;

    [SerializeField]
    private TMP_Text _wallText;

}
