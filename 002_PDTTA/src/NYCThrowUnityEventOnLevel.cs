/*
 * Invokes the serialized UnityEvent only when the progression data's current level index equals
 * the configured _levelIndex.
 */
using BrilaNex.Core.Singleton;
using UnityEngine;
using UnityEngine.Events;

public class NYCThrowUnityEventOnLevel : MonoBehaviour
{
    [SerializeField]
    private UnityEvent _event;

    [SerializeField]
    private int _levelIndex;

    public void CheckConditionAndThrowEvent()
	{
        if (SingletonScriptableObject<NYCGameProgressionData>.Instance.CurrentLevelIndex == _levelIndex)
        {
            _event?.Invoke();
        }
	}
}
