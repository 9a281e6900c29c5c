/*
 * Base puzzle action: a callback to run on execution, plus overridable default hint position and
 * colour.
 */
using System;
using UnityEngine;

public class CompRGBPuzzleAction
{
    public Action actionOnExecute;
    
    public virtual Vector2 GetHintLocalPos(CompRGBPaintingModel grid)
    {
        return Vector2.zero;
    }

    public virtual Color GetHintColor()
    {
        return Color.magenta;
    }
}
