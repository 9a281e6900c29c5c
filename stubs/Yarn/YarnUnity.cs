// Stand-in for Yarn Spinner v1's Unity parts: the dialogue program as data, the view and variable storage bases.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Yarn.Unity
{
    /// <summary>
    /// A dialogue program, given as data instead of compiled Yarn script: node name → steps, and
    /// line ID → text.
    /// </summary>
    public class YarnProgram : ScriptableObject
    {
        public Dictionary<string, List<Step>> nodes = new Dictionary<string, List<Step>>();
        public Dictionary<string, string> strings = new Dictionary<string, string>();

        /// <summary>
        /// One step of a node: set one of line (a line ID), command (e.g. "set $x to true",
        /// "jump NodeName", "DontWait") or options. With a condition (e.g. `visited("Intro") is
        /// false`, `$askAge`, `not $timedDemo`) the step runs only when it holds.
        /// </summary>
        public class Step
        {
            public string condition;
            public string line;
            public string command;
            public Option[] options;
        }

        /// <summary>An option's line; choosing it jumps to node, or goes on with the next step when node is null.</summary>
        public class Option
        {
            public string line;
            public string node;
        }
    }

    public interface ILineLocalisationProvider
    {
        string GetLocalisedTextForLine(Line line);

        /// <summary>The localisation term that shows the line.</summary>
        string GetLocaTermForLine(Line line);
    }

    /// <summary>The view the DialogueRunner hands lines, options and commands to.</summary>
    public abstract class DialogueUIBehaviour : MonoBehaviour
    {
        public abstract void DialogueStarted();

        public abstract Dialogue.HandlerExecutionType RunLine(Line line, ILineLocalisationProvider localisationProvider,
            Action onLineComplete);

        public abstract void RunOptions(OptionSet optionSet, ILineLocalisationProvider localisationProvider,
            Action<int> onOptionSelected);

        public abstract Dialogue.HandlerExecutionType RunCommand(Command command, Action onCommandComplete);

        public abstract void DialogueComplete();

        /// <summary>The player's request to finish or advance the current line.</summary>
        public abstract void MarkLineComplete();

        /// <summary>Called when the runner stops the dialogue before its end.</summary>
        public abstract void Stop();
    }

    public abstract class VariableStorageBehaviour : MonoBehaviour
    {
        /// <summary>The variable's value, or Value.NULL when it is not set.</summary>
        public abstract Value GetValue(string variableName);

        public abstract void SetValue(string variableName, Value value);

        public virtual void SetValue(string variableName, string stringValue) => SetValue(variableName, new Value(stringValue));

        public virtual void SetValue(string variableName, bool boolValue) => SetValue(variableName, new Value(boolValue));
    }

    /// <summary>Keeps the variables in a dictionary, which the game saves and loads itself.</summary>
    public class InMemoryVariableStorage : VariableStorageBehaviour
    {
        [field: NonSerialized] public Dictionary<string, Value> Variables { get; } = new Dictionary<string, Value>();

        public override Value GetValue(string variableName) =>
            Variables.TryGetValue(variableName, out Value value) ? value : Value.NULL;

        public override void SetValue(string variableName, Value value) => Variables[variableName] = value;
    }
}
