// Stand-in for FMOD's Unity integration: RuntimeManager (one-shots and instances that play nothing,
// buses, the Studio system), EventReference and the inspector attributes for event and parameter names.
using System;
using FMOD;
using FMOD.Studio;
using UnityEngine;

namespace FMODUnity
{
    /// <summary>An event chosen in the inspector, identified by its GUID.</summary>
    [Serializable]
    public struct EventReference
    {
        public GUID Guid;
    }

    /// <summary>Marks a string field holding an event path or GUID.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EventRefAttribute : PropertyAttribute { }

    /// <summary>Marks a string field holding a global parameter name.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ParamRefAttribute : PropertyAttribute { }

    public static class RuntimeManager
    {
        /// <summary>There are no banks to load, so they count as loaded.</summary>
        public static bool HaveAllBanksLoaded => true;

        public static FMOD.Studio.System StudioSystem => new FMOD.Studio.System();

        /// <summary>Plays nothing: there is no audio output.</summary>
        public static void PlayOneShot(string path, Vector3 position = default) { }

        /// <summary>Plays nothing: there is no audio output.</summary>
        public static void PlayOneShot(EventReference eventReference, Vector3 position = default) { }

        /// <summary>A new instance of the event (a path or a "{GUID}"), stopped until started.</summary>
        public static EventInstance CreateInstance(string path) => EventInstance.Create(path);

        public static Bus GetBus(string path) => new Bus(path);
    }
}
