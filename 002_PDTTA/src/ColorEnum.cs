/*
 * Empty asset type that can be created from the asset menu and holds no data.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "Create ColorEnum", fileName = "ColorEnum", order = 0)]
public class ColorEnum : ScriptableObject {
}
