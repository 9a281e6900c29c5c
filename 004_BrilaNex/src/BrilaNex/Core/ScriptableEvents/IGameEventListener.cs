namespace BrilaNex.Core.ScriptableEvents
{
    /// <summary>
    /// Receives the payload each time the BaseGameEvent it registered with is raised.
    /// </summary>
    public interface IGameEventListener<T>
    {
        void OnEventRaised(T item);
    }
}
