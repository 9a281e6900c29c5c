#if UNITY_EDITOR
using UnityEditor;
#endif

using UnityEngine;

/// <summary>
/// Helper class for Selection base attribute
/// 
/// To change the selection order when clicking on a gameObject
/// 
/// How to use : Add to the parent gameObject from the selected object
/// </summary>
[SelectionBase]
public class SelectionBaseHelper : MonoBehaviour {
}
