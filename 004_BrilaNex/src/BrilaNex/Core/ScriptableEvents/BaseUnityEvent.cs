/*
 * Closed, serializable UnityEvent types for Void, int and string payloads, which the inspector
 * needs to show and save listener responses.
 */
using UnityEngine;
using UnityEngine.Events;

namespace BrilaNex.Core.ScriptableEvents
{
    [System.Serializable]
    public class UnityVoidEvent : UnityEvent<Void>
    {
    }
    
    [System.Serializable]
    public class UnityIntEvent : UnityEvent<int>
    {
    }
    
    [System.Serializable]
    public class UnityStringEvent : UnityEvent<string>
    {
    }
}
