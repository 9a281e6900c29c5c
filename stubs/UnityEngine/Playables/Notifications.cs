// Stand-in for Unity's timeline notifications: INotification, INotificationReceiver and the PropertyName id.
namespace UnityEngine.Playables
{
    public struct PropertyName
    {
    }

    public interface INotification
    {
        PropertyName id { get; }
    }

    public interface INotificationReceiver
    {
        void OnNotify(Playable origin, INotification notification, object context);
    }
}
