// Stand-in for the FMOD core and Studio API: results, GUIDs, event instances that keep their playing,
// paused and timeline state, descriptions, buses and the Studio system. No sound is played.
using System;
using System.Collections.Generic;

namespace FMOD
{
    public enum RESULT
    {
        OK,
        ERR_INVALID_HANDLE,
    }

    /// <summary>An FMOD Studio id, written "{xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}".</summary>
    public struct GUID
    {
        Guid _value;

        public static GUID Parse(string s) => new GUID { _value = Guid.Parse(s) };
    }
}

namespace FMOD.Studio
{
    public enum STOP_MODE
    {
        ALLOWFADEOUT,
        IMMEDIATE,
    }

    public enum PLAYBACK_STATE
    {
        PLAYING,
        SUSTAINING,
        STOPPED,
        STARTING,
        STOPPING,
    }

    /// <summary>A parameter's id (the game only declares a field of it).</summary>
    public struct PARAMETER_ID { }

    /// <summary>One playing (or stopped) copy of an event. A default instance is invalid: every call
    /// on it answers ERR_INVALID_HANDLE.</summary>
    public struct EventInstance
    {
        sealed class State
        {
            public string Path;
            public PLAYBACK_STATE Playback = PLAYBACK_STATE.STOPPED;
            public bool Paused;
            public int Position;
        }

        static readonly List<State> _states = new List<State> { null };

        int _handle;

        internal static EventInstance Create(string path)
        {
            _states.Add(new State { Path = path });
            return new EventInstance { _handle = _states.Count - 1 };
        }

        internal static void StopAll()
        {
            foreach (State s in _states)
            {
                if (s != null) s.Playback = PLAYBACK_STATE.STOPPED;
            }
        }

        State Get() => _handle > 0 ? _states[_handle] : null;

        RESULT Do(Action<State> action)
        {
            State s = Get();
            if (s == null) return RESULT.ERR_INVALID_HANDLE;
            action(s);
            return RESULT.OK;
        }

        /// <summary>Starts the event from the beginning of its timeline.</summary>
        public RESULT start() => Do(s =>
        {
            s.Playback = PLAYBACK_STATE.PLAYING;
            s.Position = 0;
        });

        public RESULT stop(STOP_MODE mode) => Do(s => s.Playback = PLAYBACK_STATE.STOPPED);

        public RESULT setPaused(bool paused) => Do(s => s.Paused = paused);

        public RESULT getPaused(out bool paused)
        {
            State s = Get();
            paused = s != null && s.Paused;
            return s == null ? RESULT.ERR_INVALID_HANDLE : RESULT.OK;
        }

        public RESULT getPlaybackState(out PLAYBACK_STATE state)
        {
            State s = Get();
            state = s?.Playback ?? PLAYBACK_STATE.STOPPED;
            return s == null ? RESULT.ERR_INVALID_HANDLE : RESULT.OK;
        }

        /// <summary>Milliseconds. Without audio the position stays where start or set put it.</summary>
        public RESULT setTimelinePosition(int position) => Do(s => s.Position = position);

        public RESULT getTimelinePosition(out int position)
        {
            State s = Get();
            position = s?.Position ?? 0;
            return s == null ? RESULT.ERR_INVALID_HANDLE : RESULT.OK;
        }

        public RESULT setParameterByName(string name, float value, bool ignoreseekspeed = false) => Do(s => { });

        public RESULT getDescription(out EventDescription description)
        {
            State s = Get();
            description = new EventDescription(s?.Path);
            return s == null ? RESULT.ERR_INVALID_HANDLE : RESULT.OK;
        }
    }

    /// <summary>An event's definition. Without banks every event is 0 ms long.</summary>
    public struct EventDescription
    {
        readonly string _path;

        internal EventDescription(string path) { _path = path; }

        public RESULT getLength(out int length)
        {
            length = 0;
            return _path == null ? RESULT.ERR_INVALID_HANDLE : RESULT.OK;
        }
    }

    /// <summary>A mixer bus. No bank data says which events route through which bus, so only the
    /// master bus ("bus:/") stops every instance; volume and mute change no sound.</summary>
    public struct Bus
    {
        readonly string _path;

        internal Bus(string path) { _path = path; }

        public RESULT setMute(bool mute) => _path == null ? RESULT.ERR_INVALID_HANDLE : RESULT.OK;

        public RESULT setVolume(float volume) => _path == null ? RESULT.ERR_INVALID_HANDLE : RESULT.OK;

        public RESULT stopAllEvents(STOP_MODE mode)
        {
            if (_path == null) return RESULT.ERR_INVALID_HANDLE;
            if (_path == "bus:/") EventInstance.StopAll();
            return RESULT.OK;
        }
    }

    /// <summary>The Studio system; global parameters change no sound.</summary>
    public struct System
    {
        public RESULT setParameterByName(string name, float value, bool ignoreseekspeed = false) => RESULT.OK;
    }
}
