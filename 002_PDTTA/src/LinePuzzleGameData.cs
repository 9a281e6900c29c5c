/*
 * An empty ScriptableObject type with no fields or behaviour of its own.
 */
using BrilaNex.Core;
using UnityEngine;
public class LinePuzzleGameData : ScriptableObject
    
{
 
}
