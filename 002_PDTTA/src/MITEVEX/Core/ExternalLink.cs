/*
 * Unity component whose Awake is empty; it holds no state.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MITEVEX.Core
{
    public class ExternalLink : MonoBehaviour
    {
        void Awake()
        {

        }
    }
}
