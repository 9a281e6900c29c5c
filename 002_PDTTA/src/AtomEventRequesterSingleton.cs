/*
 * Singleton asset through which any code can ask for the end-of-demo popup to show or hide by
 * raising a bool event. Nothing is raised when no event is assigned.
 */
using BrilaNex.Core.Singleton;
using UnityAtoms.BaseAtoms;
using UnityEngine;

[CreateAssetMenu(fileName = "AtomEventRequester", menuName = "BrilaNex/Scriptable Singletons/AtomEventRequester")]
public class AtomEventRequesterSingleton : SingletonScriptableObject<AtomEventRequesterSingleton>
{
    public BoolEvent _requestEndOfDemoPopup;

    public void RaiseRequestEndOfDemoPopupEvent(bool show)
    {
        _requestEndOfDemoPopup?.Raise(show);
    }
}
