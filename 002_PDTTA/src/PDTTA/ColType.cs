/*
 * Lists three collider kinds, with None as the default zero value.
 */
using UnityEngine;

namespace PDTTA
{
    public enum ColType
    {
        None,
        Polygon,
        Edge
    }
}
