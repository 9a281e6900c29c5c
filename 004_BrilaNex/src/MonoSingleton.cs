using UnityEngine;

/// <summary>
/// A component that exists once. instance returns the live one, finding it among the active objects
/// or creating it on a new GameObject when there is none. The first one to wake registers itself and,
/// when it sits on a root object, is kept across scene loads; a second one is marked
/// _markedForDestroy in Awake and destroyed with its GameObject. Once the application quits,
/// instance returns null instead of creating a new one during shutdown.
/// </summary>
public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
    private static T _instance;

    protected bool _markedForDestroy;

    public static T instance
    {
        get
        {
            if (_instance == null)
            {
                if (MonoSingletonShutdown.IsQuitting)
                {
                    return null;
                }

                _instance = FindObjectOfType<T>();
                if (_instance == null)
                {
                    _instance = new GameObject(typeof(T).Name).AddComponent<T>();
                }
            }

            return _instance;
        }
    }

    /// <summary>
    /// True when no instance is registered; it never creates one.
    /// </summary>
    public static bool InstanceIsNull => _instance == null;

    protected virtual void Awake()
    {
        MonoSingletonShutdown.IsQuitting = false;
        if (_instance == null)
        {
            _instance = (T)this;
        }
        else if (_instance != this)
        {
            _markedForDestroy = true;
            Destroy(gameObject);
            return;
        }

        if (transform.parent == null)
        {
            DontDestroyOnLoad(gameObject);
        }
    }

    protected virtual void OnApplicationQuit()
    {
        MonoSingletonShutdown.IsQuitting = true;
    }
}

/// <summary>
/// Shared by every MonoSingleton: set when the application quits, cleared when a singleton wakes
/// in a new run.
/// </summary>
internal static class MonoSingletonShutdown
{
    public static bool IsQuitting;
}
