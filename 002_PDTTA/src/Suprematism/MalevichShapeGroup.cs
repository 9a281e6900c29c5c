/*
 * Component for a shape group root; the color modes recolor its direct children.
 */
using UnityEngine;

namespace Suprematism
{
    public class MalevichShapeGroup : MonoBehaviour
    {

    }
}
