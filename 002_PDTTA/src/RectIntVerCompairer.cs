/*
 * Orders Lane values by x alone, smaller x first; y plays no part.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MITEVEX;

public class RectIntVerCompairer : IComparer<Lane>
{
    public int Compare(Lane rect1, Lane rect2)
    {
        if (rect1.x > rect2.x)
        {
            return 1;
        }
        if (rect1.x < rect2.x)
        {
            return -1;
        }
        // Lanes with equal x count as a tie, whatever their y.
        return 0;
    }
}
