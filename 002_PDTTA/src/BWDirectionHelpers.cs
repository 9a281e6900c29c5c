/*
 * Direction arithmetic for the grid's four directions: the heading into the grid from an off-grid
 * entrance cell, quarter turns either way, and opposites. Stop and unknown inputs are logged as
 * errors and return Stop.
 */
using UnityEngine;

public static class BWDirectionHelpers
{

    /// <summary>
    /// The entrance is a cell one step outside the grid, and the result is the direction that moves
    /// into it. For example, x of -1 gives Right and x equal to the width gives Left. x is checked
    /// before y, so the corner (-1,-1) gives Right, and a cell inside the grid keeps the default
    /// Right. The ref extension avoids copying the struct.
    /// </summary>
    public static BoogieWoogie.Direction GetEntranceDirection(this ref Vector2Int entrance, BWPaintingModel model)
    {
        var dirClock = BoogieWoogie.Direction.Right;

        if (entrance.x == -1)
        {
            dirClock = BoogieWoogie.Direction.Right;
        }
        else if (entrance.x == model.GetWidth())
        {
            dirClock = BoogieWoogie.Direction.Left;
        }
        else if (entrance.y == -1)
        {
            dirClock = BoogieWoogie.Direction.Up;
        }
        else if (entrance.y == model.GetHeight())
        {
            dirClock = BoogieWoogie.Direction.Down;
        }

        return dirClock;
    }

    /// <summary>
    /// Quarter turn counter-clockwise with Up as positive y: Right becomes Up, Up becomes Left,
    /// Left becomes Down and Down becomes Right.
    /// </summary>
    public static BoogieWoogie.Direction GetCcwDirFrom(BoogieWoogie.Direction currentDir)
    {
        
        BoogieWoogie.Direction resultDir = BoogieWoogie.Direction.Stop;
        switch (currentDir)
        {
            case BoogieWoogie.Direction.Left:
                resultDir = BoogieWoogie.Direction.Down;
                break;
            case BoogieWoogie.Direction.Right:
                resultDir = BoogieWoogie.Direction.Up;
                break;
            case BoogieWoogie.Direction.Up:
                resultDir = BoogieWoogie.Direction.Left;
                break;
            case BoogieWoogie.Direction.Down:
                resultDir = BoogieWoogie.Direction.Right;
                break;
            case BoogieWoogie.Direction.Stop:
                Debug.LogError("Something went wrong, investigate");
                break;
            default:
                Debug.LogError("Something went wrong, investigate");
                break;
        }

        return resultDir;
    }

    /// <summary>
    /// Quarter turn clockwise: Right becomes Down, Down becomes Left, Left becomes Up and Up
    /// becomes Right.
    /// </summary>
    public static BoogieWoogie.Direction GetCwDirFrom(BoogieWoogie.Direction currentDir)
    {
        
        BoogieWoogie.Direction resultDir = BoogieWoogie.Direction.Stop;
        switch (currentDir)
        {
            case BoogieWoogie.Direction.Left:
                resultDir = BoogieWoogie.Direction.Up;
                break;
            case BoogieWoogie.Direction.Right:
                resultDir = BoogieWoogie.Direction.Down;
                break;
            case BoogieWoogie.Direction.Up:
                resultDir = BoogieWoogie.Direction.Right;
                break;
            case BoogieWoogie.Direction.Down:
                resultDir = BoogieWoogie.Direction.Left;
                break;
            case BoogieWoogie.Direction.Stop:
                Debug.LogError("Something went wrong, investigate");
                break;
            default:
                Debug.LogError("Something went wrong, investigate");
                break;
        }

        return resultDir;
    }

    /// <summary>
    /// Swaps Left with Right and Up with Down.
    /// </summary>
    public static BoogieWoogie.Direction GetOppositeDirection(BoogieWoogie.Direction dir)
    {
        
        BoogieWoogie.Direction resultDir = BoogieWoogie.Direction.Stop;
        switch (dir)
        {
            case BoogieWoogie.Direction.Left:
                resultDir = BoogieWoogie.Direction.Right;
                break;
            case BoogieWoogie.Direction.Right:
                resultDir = BoogieWoogie.Direction.Left;
                break;
            case BoogieWoogie.Direction.Up:
                resultDir = BoogieWoogie.Direction.Down;
                break;
            case BoogieWoogie.Direction.Down:
                resultDir = BoogieWoogie.Direction.Up;
                break;
            case BoogieWoogie.Direction.Stop:
                Debug.LogError("Something went wrong, investigate");
                break;
            default:
                Debug.LogError("Something went wrong, investigate");
                break;
        }

        return resultDir;
    }

    /// <summary>
    /// Compares one direction's opposite with the other, so Left and Right give true. Because the
    /// opposite of Stop is Stop (after an error log), AreOpposites(Stop, Stop) also returns true.
    /// </summary>
    public static bool AreOpposites(BoogieWoogie.Direction newDir, BoogieWoogie.Direction currentDir)
    {
        return GetOppositeDirection(newDir) == currentDir;
    }
}
