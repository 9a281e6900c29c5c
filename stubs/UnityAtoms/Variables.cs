// Stand-in for Unity Atoms variables and constants: ScriptableObjects that hold one shared value.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityAtoms
{
    /// <summary>A ScriptableObject holding one value of type T.</summary>
    public abstract class AtomBaseVariable<T> : ScriptableObject
    {
        [SerializeField] protected T _value;

        public virtual T Value
        {
            get => _value;
            set => _value = value;
        }
    }

    /// <summary>A variable the game changes at run time.</summary>
    public abstract class AtomVariable<T> : AtomBaseVariable<T>
    {
        /// <summary>Sets the value and tells whether it changed. The project listens to no Changed
        /// event, so forceEvent has nothing to force here.</summary>
        public bool SetValue(T newValue, bool forceEvent = false)
        {
            bool changed = !EqualityComparer<T>.Default.Equals(_value, newValue);
            _value = newValue;
            return changed;
        }
    }

    /// <summary>A condition asset that a designer can plug in; Call evaluates it.</summary>
    public abstract class AtomCondition : ScriptableObject
    {
        public abstract bool Call();
    }
}

namespace UnityAtoms.BaseAtoms
{
    public class BoolVariable : AtomVariable<bool> { }

    public class IntVariable : AtomVariable<int> { }

    public class ColorVariable : AtomVariable<Color> { }

    /// <summary>A colour set up once (by the asset, or here by the start) and only read by the game.</summary>
    public class ColorConstant : AtomBaseVariable<Color> { }

    /// <summary>An int that is either a fixed value or read from an IntVariable.</summary>
    [Serializable]
    public class IntReference
    {
        [SerializeField] bool _useConstant = true;
        [SerializeField] int _constant;
        [SerializeField] IntVariable _variable;

        public int Value => _useConstant ? _constant : _variable.Value;
    }
}
