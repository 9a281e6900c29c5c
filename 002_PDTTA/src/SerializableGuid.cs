/*
 * Wraps a Guid as its string form so that Unity can serialize it. Implicit conversions go both
 * ways, and equality, hashing and comparison all work on the stored string.
 */
using System;
using UnityEngine;

[Serializable]
public struct SerializableGuid : IComparable, IComparable<SerializableGuid>, IEquatable<SerializableGuid>
{
    private SerializableGuid(string value)
    {
        Value = value;
    }

    [SerializeField]
    public string Value;

    public static implicit operator SerializableGuid(Guid guid)
    {
        return new SerializableGuid(guid.ToString());
    }

    public static implicit operator Guid(SerializableGuid serializableGuid)
    {
        // Parses the string, so a null Value or one that is not in Guid format makes the Guid
        // constructor throw.
        return new Guid(serializableGuid.Value);
    }

    public int CompareTo(object value)
    {
        if (value == null) {
            return 1;
        }

        if (!(value is SerializableGuid)) {
            throw new ArgumentException("Must be SerializableGuid");
        }

        // Returns only 0 for equal strings and 1 otherwise, never a negative value.
        return (((SerializableGuid)value).Value == Value) ? 0 : 1;
    }

    public int CompareTo(SerializableGuid other)
    {
        return (other.Value == Value) ? 0 : 1;
    }

    public bool Equals(SerializableGuid other)
    {
        return (Value == other.Value);
    }

    public override bool Equals(object obj)
    {
        // For a struct, this is ValueType.Equals, which compares the Value field of a boxed
        // SerializableGuid.
        return base.Equals(obj);
    }

    public override int GetHashCode()
    {
        // Null hashes to 0, consistent with two null Values being equal.
        return (Value == null) ? 0 : Value.GetHashCode();
    }

    public override string ToString()
    {
        // Re-parsing gives the standard hyphenated Guid format, whatever casing the stored string
        // uses.
        return (Value == null) ? string.Empty : new Guid(Value).ToString();
    }
}
