// Stand-in for Yarn Spinner v1's runtime types: dialogue values, lines, commands and option sets.
using System;
using System.Globalization;

namespace Yarn
{
    /// <summary>A dialogue value: a number, a string, a bool or null, convertible to each.</summary>
    public class Value
    {
        public enum Type
        {
            Number,
            String,
            Bool,
            Null
        }

        public static readonly Value NULL = new Value();

        // Auto-properties: the game's ES3Type_Value saves their backing fields by name.
        public Type type { get; internal set; }
        float NumberValue { get; set; }
        string VariableName { get; set; }
        string StringValue { get; set; }
        bool BoolValue { get; set; }

        public Value() { type = Type.Null; }

        /// <summary>A value from a number, string, bool, Value or null (a function's result).</summary>
        public Value(object value)
        {
            switch (value)
            {
                case null: type = Type.Null; break;
                case Value v:
                    type = v.type;
                    NumberValue = v.NumberValue;
                    StringValue = v.StringValue;
                    BoolValue = v.BoolValue;
                    break;
                case string s: type = Type.String; StringValue = s; break;
                case bool b: type = Type.Bool; BoolValue = b; break;
                case IConvertible n when !(n is char) && !(n is DateTime):
                    type = Type.Number;
                    NumberValue = Convert.ToSingle(n, CultureInfo.InvariantCulture);
                    break;
                default: throw new ArgumentException("Can't make a Yarn value from " + value.GetType());
            }
        }

        public Value(float number) { type = Type.Number; NumberValue = number; }

        public Value(string text) { type = Type.String; StringValue = text; }

        public Value(bool boolean) { type = Type.Bool; BoolValue = boolean; }

        public float AsNumber
        {
            get
            {
                switch (type)
                {
                    case Type.Number: return NumberValue;
                    case Type.Bool: return BoolValue ? 1 : 0;
                    case Type.String:
                        return float.TryParse(StringValue, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : 0;
                    default: return 0;
                }
            }
        }

        public string AsString
        {
            get
            {
                switch (type)
                {
                    case Type.Number: return NumberValue.ToString(CultureInfo.InvariantCulture);
                    case Type.Bool: return BoolValue.ToString();
                    case Type.String: return StringValue;
                    default: return "null";
                }
            }
        }

        public bool AsBool
        {
            get
            {
                switch (type)
                {
                    case Type.Number: return !float.IsNaN(NumberValue) && NumberValue != 0;
                    case Type.Bool: return BoolValue;
                    case Type.String: return !string.IsNullOrEmpty(StringValue);
                    default: return false;
                }
            }
        }

        /// <summary>Equal when of the same type with the same content; null equals only null.</summary>
        public override bool Equals(object obj)
        {
            if (!(obj is Value other) || other.type != type) return false;
            switch (type)
            {
                case Type.Number: return NumberValue == other.NumberValue;
                case Type.Bool: return BoolValue == other.BoolValue;
                case Type.String: return StringValue == other.StringValue;
                default: return true;
            }
        }

        public override int GetHashCode() => HashCode.Combine(type, type == Type.Null ? null : AsString);
    }

    /// <summary>A line to show; its text comes from the ILineLocalisationProvider.</summary>
    public struct Line
    {
        public string ID;
    }

    public struct Command
    {
        public string Text;
    }

    public struct OptionSet
    {
        public Option[] Options;

        public struct Option
        {
            public Line Line;
            public int ID;
        }
    }

    public static class Dialogue
    {
        /// <summary>What the runner does after handing a line or command to a handler.</summary>
        public enum HandlerExecutionType
        {
            PauseExecution,
            ContinueExecution
        }
    }
}
