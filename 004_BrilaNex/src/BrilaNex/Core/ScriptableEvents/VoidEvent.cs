/*
 * Event without a payload: the parameterless Raise passes a default Void to every listener.
 */
using UnityEngine;

namespace BrilaNex.Core.ScriptableEvents
{
    [CreateAssetMenu(menuName = "BrilaNex/Events/VoidEvent", fileName = "VoidEvent")]
    public class VoidEvent : BaseGameEvent<Void>
    {
        public void Raise()
        {
            Raise(default(Void));
        }
    }
}
