// Stand-in for Yarn Spinner v1's DialogueRunner: runs a program's nodes step by step, handing lines, options and commands to the view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Events;

namespace Yarn.Unity
{
    public class DialogueRunner : MonoBehaviour, ILineLocalisationProvider
    {
        [Serializable]
        public class StringUnityEvent : UnityEvent<string> { }

        public delegate void BlockingCommandHandler(string[] parameters, Action onComplete);

        /// <summary>Programs loaded at Start.</summary>
        public YarnProgram[] yarnScripts;

        public VariableStorageBehaviour variableStorage;
        public DialogueUIBehaviour dialogueUI;

        /// <summary>The node Start runs when startAutomatically is set.</summary>
        public string startNode = "Start";
        public bool startAutomatically = true;

        /// <summary>Raised with the node's name each time a node finishes.</summary>
        public StringUnityEvent onNodeComplete = new StringUnityEvent();

        // Runtime state, not copied by Instantiate.
        [NonSerialized] readonly List<YarnProgram> _programs = new List<YarnProgram>();
        [NonSerialized] readonly Dictionary<string, BlockingCommandHandler> _commands = new Dictionary<string, BlockingCommandHandler>();
        [NonSerialized] readonly Dictionary<string, (int parameterCount, Func<Value[], object> function)> _functions =
            new Dictionary<string, (int, Func<Value[], object>)>();
        [NonSerialized] readonly HashSet<string> _visited = new HashSet<string>();
        [NonSerialized] IEnumerator _dialogue;

        void Start()
        {
            if (yarnScripts != null)
            {
                foreach (YarnProgram program in yarnScripts) Add(program);
            }
            if (startAutomatically && !string.IsNullOrEmpty(startNode)) StartDialogue(startNode);
        }

        /// <summary>A command whose first word is commandName runs the handler with the other words; the dialogue waits for onComplete.</summary>
        public void AddCommandHandler(string commandName, BlockingCommandHandler handler) => _commands[commandName] = handler;

        public void RemoveCommandHandler(string commandName) => _commands.Remove(commandName);

        /// <summary>A function conditions and set commands can call; it replaces a built-in of the same name (visited).</summary>
        public void AddFunction(string name, int parameterCount, Func<Value[], object> implementation) =>
            _functions[name] = (parameterCount, implementation);

        /// <summary>Stops a running dialogue and unloads every program.</summary>
        public void ClearAll()
        {
            StopDialogue();
            _programs.Clear();
        }

        public void Add(YarnProgram program) => _programs.Add(program);

        /// <summary>Runs the node, looked up first in the program named programName when one is given.</summary>
        public void StartDialogue(string startNode, string programName = null)
        {
            if (_dialogue != null)
            {
                Debug.LogError("DialogueRunner: can't start dialogue at " + startNode + ", a dialogue is already running.");
                return;
            }
            // Set before starting: a dialogue that ends at once clears it again.
            _dialogue = Run(startNode, programName);
            StartCoroutine(_dialogue);
        }

        public string GetLocalisedTextForLine(Line line)
        {
            foreach (YarnProgram program in _programs)
            {
                if (program.strings.TryGetValue(line.ID, out string text)) return text;
            }
            return null;
        }

        /// <summary>A line's localisation term is its ID.</summary>
        public string GetLocaTermForLine(Line line) => line.ID;

        void StopDialogue()
        {
            if (_dialogue == null) return;
            StopCoroutine(_dialogue);
            _dialogue = null;
            dialogueUI.Stop();
        }

        IEnumerator Run(string node, string programName)
        {
            dialogueUI.DialogueStarted();
            while (node != null)
            {
                List<YarnProgram.Step> steps = FindNode(node, programName);
                if (steps == null)
                {
                    Debug.LogError("DialogueRunner: no node named " + node);
                    break;
                }
                string next = null;
                foreach (YarnProgram.Step step in steps)
                {
                    if (step.condition != null && !Evaluate(step.condition).AsBool) continue;
                    bool done = false;
                    if (step.line != null)
                    {
                        var line = new Line { ID = step.line };
                        if (dialogueUI.RunLine(line, this, () => done = true) == Dialogue.HandlerExecutionType.PauseExecution)
                        {
                            while (!done) yield return null;
                        }
                    }
                    else if (step.options != null)
                    {
                        int chosen = -1;
                        var set = new OptionSet
                        {
                            Options = step.options.Select((o, i) => new OptionSet.Option { Line = new Line { ID = o.line }, ID = i }).ToArray()
                        };
                        dialogueUI.RunOptions(set, this, id => chosen = id);
                        while (chosen < 0) yield return null;
                        next = step.options[chosen].node;
                    }
                    else if (step.command != null)
                    {
                        string[] words = step.command.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                        Match set = Regex.Match(step.command, @"^\s*set\s+(\$\w+)\s*(?:to|=)\s*(.+)$");
                        if (set.Success)
                        {
                            variableStorage.SetValue(set.Groups[1].Value, Evaluate(set.Groups[2].Value));
                        }
                        else if (words[0] == "jump")
                        {
                            next = words[1];
                        }
                        else if (_commands.TryGetValue(words[0], out BlockingCommandHandler handler))
                        {
                            handler(words.Skip(1).ToArray(), () => done = true);
                            while (!done) yield return null;
                        }
                        else if (dialogueUI.RunCommand(new Command { Text = step.command }, () => done = true) ==
                                 Dialogue.HandlerExecutionType.PauseExecution)
                        {
                            while (!done) yield return null;
                        }
                    }
                    if (next != null) break;
                }
                _visited.Add(node);
                onNodeComplete?.Invoke(node);
                node = next;
            }
            _dialogue = null;
            dialogueUI.DialogueComplete();
        }

        List<YarnProgram.Step> FindNode(string node, string programName)
        {
            foreach (YarnProgram program in _programs.OrderBy(p => p.name == programName ? 0 : 1))
            {
                if (program.nodes.TryGetValue(node, out List<YarnProgram.Step> steps)) return steps;
            }
            return null;
        }

        // Expressions: [not] operand [is | is not | == | != operand]; an operand is a $variable,
        // a "string", a number, true, false, null or a function call such as visited("Intro").
        Value Evaluate(string expression)
        {
            // Only not, ! and the equality forms are understood. Yarn Spinner's arithmetic,
            // ordering comparisons and and/or operators are not, so an expression using them
            // either throws FormatException or is taken as one operand.
            string e = expression.Trim();
            if (e.StartsWith("not ")) return new Value(!Evaluate(e.Substring(4)).AsBool);
            if (e.StartsWith("!") && !e.StartsWith("!=")) return new Value(!Evaluate(e.Substring(1)).AsBool);
            foreach (string op in new[] { " is not ", " != ", " is ", " == " })
            {
                int at = e.IndexOf(op, StringComparison.Ordinal);
                if (at < 0) continue;
                bool equal = Same(Evaluate(e.Substring(0, at)), Evaluate(e.Substring(at + op.Length)));
                return new Value(op == " is " || op == " == " ? equal : !equal);
            }
            if (e.Length >= 2 && e[0] == '"' && e[e.Length - 1] == '"') return new Value(e.Substring(1, e.Length - 2));
            if (e.StartsWith("$")) return variableStorage.GetValue(e);
            if (e == "true" || e == "false") return new Value(e == "true");
            if (e == "null") return Value.NULL;
            if (float.TryParse(e, NumberStyles.Float, CultureInfo.InvariantCulture, out float number)) return new Value(number);
            int open = e.IndexOf('(');
            if (open > 0 && e.EndsWith(")"))
            {
                string inner = e.Substring(open + 1, e.Length - open - 2);
                Value[] arguments = inner.Trim().Length == 0 ? new Value[0] : SplitArguments(inner).Select(Evaluate).ToArray();
                return Call(e.Substring(0, open).Trim(), arguments);
            }
            throw new FormatException("DialogueRunner: can't evaluate \"" + expression + "\"");
        }

        Value Call(string name, Value[] arguments)
        {
            if (_functions.TryGetValue(name, out var entry))
            {
                if (entry.parameterCount >= 0 && entry.parameterCount != arguments.Length)
                    throw new ArgumentException("DialogueRunner: " + name + " takes " + entry.parameterCount + " parameters");
                return new Value(entry.function(arguments));
            }
            if (name == "visited") return new Value(_visited.Contains(arguments[0].AsString));
            throw new InvalidOperationException("DialogueRunner: no function named " + name);
        }

        // Compares as the left value's type, so $count is "2" and $flag is true work whatever is stored.
        static bool Same(Value a, Value b)
        {
            if (a.type == Value.Type.Null || b.type == Value.Type.Null) return a.type == b.type;
            switch (a.type)
            {
                case Value.Type.Number: return a.AsNumber == b.AsNumber;
                case Value.Type.Bool: return a.AsBool == b.AsBool;
                default: return a.AsString == b.AsString;
            }
        }

        static IEnumerable<string> SplitArguments(string text)
        {
            int start = 0;
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '"') quoted = !quoted;
                else if (text[i] == ',' && !quoted)
                {
                    yield return text.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return text.Substring(start);
        }
    }
}
