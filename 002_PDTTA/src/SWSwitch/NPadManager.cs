/*
 * Empty component class that derives from MonoSingleton, parameterized with itself.
 */
using UnityEngine;

namespace SWSwitch
{
    public class NPadManager : MonoSingleton<NPadManager>
    {
    }
}
