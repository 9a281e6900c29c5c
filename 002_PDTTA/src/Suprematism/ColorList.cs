/*
 * Color-list asset: GetRandomColor returns the current Value of one ColorVariable that the
 * GetRandomValue extension picks from the serialized list.
 */
using UnityAtoms.BaseAtoms;
using BrilaNex.Core;
using System.Collections.Generic;
using UnityEngine;

namespace Suprematism
{
    [CreateAssetMenu(menuName = "DALRINIX/Suprematism/Color List", fileName = "ColorList")]
    public class ColorList : ScriptableObject
    {
        [SerializeField] List<ColorVariable> _colors;

        public Color GetRandomColor()
        {
            return _colors.GetRandomValue().Value;
        }
    }
}
