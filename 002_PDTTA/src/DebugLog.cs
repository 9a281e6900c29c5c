/*
 * Component that forwards a given string to Unity's console log.
 */
using UnityEngine;

public class DebugLog : MonoBehaviour
{
    #region Methods

    public void PrintDebugLog(string log)
    {
        Debug.Log(log);
    }

    #endregion


}
