/*
 * Orders Lane values by y alone, smaller y first; x plays no part.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MITEVEX;

public class RectIntHorCompairer : IComparer<Lane>
{
    public int Compare(Lane rect1, Lane rect2)
    {
        if (rect1.y > rect2.y)
        {
            return 1;
        }
        if (rect1.y < rect2.y)
        {
            return -1;
        }
        // Lanes with equal y count as a tie.
        return 0;
    }
}
