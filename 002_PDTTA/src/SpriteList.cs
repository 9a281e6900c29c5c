/*
 * Serializable wrapper holding a single list of sprites.
 */
using System.Collections.Generic;
using UnityEngine;


[System.Serializable]
public class SpriteList
{
    public List<Sprite> spriteList;
}
