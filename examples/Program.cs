/*
 * Prints a few swizzle results and the CLDR plural categories of sample numbers, then runs
 * BrilaNexPart. That part wires an int event to a listener built inside Engine.Build, derives
 * bonus from score through an arithmetic operation, and queues a command that raises the event.
 * commands is only assigned in the Build callback, so that callback must have run before
 * AddCommand. Engine.Frame comes before Engine.Quit so the queued command gets its frame.
 */
using System;
using BrilaNex.Core.ScriptableEvents;
using BrilaNex.Core.ScriptableVariables;
using CLDRPlurals;
using UnityEngine;
using WelneRia.Swizzle;

// Prints a few swizzles, the plural categories that CLDR gives, and a BrilaNex event, operation and
// command run on the engine stand-in.
static class Example
{
    static void Main()
    {
        Vector3 a = 2f._f0p(3);
        Vector3 b = new Vector3(1, 2, 3)._xzy();
        Vector2Int c = 2.7f._ff_int();
        Color32 d = new Color32(10, 20, 30, 40)._bgr1();
        Console.WriteLine($"2f._f0p(3)         = ({a.x}, {a.y}, {a.z})");
        Console.WriteLine($"(1, 2, 3)._xzy()   = ({b.x}, {b.y}, {b.z})");
        Console.WriteLine($"2.7f._ff_int()     = ({c.x}, {c.y})");
        Console.WriteLine($"(10,20,30,40)._bgr1() = ({d.r}, {d.g}, {d.b}, {d.a})");

        foreach (string locale in new[] { "en", "fr", "ru", "ar" })
        {
            Console.Write($"cardinal {locale}:");
            // The array's common type is double, so the int literals convert, and 1.5 adds a value
            // with a fraction.
            foreach (double n in new[] { 0, 1, 2, 5, 1.5 })
            {
                Console.Write($" {n}={NumberPlurals.GetCardinalPluralCase(locale, n)}");
            }
            Console.WriteLine();
        }
        Console.Write("ordinal en:");
        // 11 and 22 stand beside 1 and 2 because English ordinals treat the teens apart: 11th but
        // 22nd.
        foreach (double n in new double[] { 1, 2, 3, 11, 22 })
        {
            Console.Write($" {n}={NumberPlurals.GetOrdinalPluralCase("en", n)}");
        }
        Console.WriteLine();
        BrilaNexPart();
    }

    static void BrilaNexPart()
    {
        // an int event asset raised to a listener component whose response prints the value
        var scoreChanged = ScriptableObject.CreateInstance<IntEvent>();
        CommandDataDrivenExecuter commands = null;
        Engine.Build(() =>
        {
            var listener = new GameObject("Score label").AddComponent<IntEventListener>();
            listener.unityEventResponse = new UnityIntEvent();
            listener.unityEventResponse.AddListener(v => Console.WriteLine($"listener got score {v}"));
            // Registering ties the listener to this asset, so a later Raise on scoreChanged
            // reaches its response.
            scoreChanged.RegisterListener(listener);
            commands = new GameObject("Commands").AddComponent<CommandDataDrivenExecuter>();
        });

        // a variable changed through an arithmetic operation: bonus = score * 3
        var score = ScriptableObject.CreateInstance<IntVariable>();
        score.SetValue(4);
        var bonus = ScriptableObject.CreateInstance<IntOperation>();
        // With UseConstant false, a reads the live score rather than a fixed number, so
        // bonus.Value follows every change to score.
        bonus.a = new IntReference { UseConstant = false, Variable = score };
        bonus.b = new IntReference(3);
        bonus.operation = ScriptableObject.CreateInstance<ArithmeticOperation>();
        bonus.operation.operationType = ArithmeticOperation.OperationType.Multiply;
        Console.WriteLine($"score {score.Value} -> bonus {bonus.Value}");
        // The argument is computed before ApplyChange runs, so the bonus of the old score is the
        // one added.
        score.ApplyChange(bonus.Value);
        Console.WriteLine($"score += bonus -> score {score.Value}, bonus now {bonus.Value}");

        // a queued command raises the event on the next frame
        var announce = ScriptableObject.CreateInstance<ActionCommandSO>();
        announce.SetAction(() => scoreChanged.Raise(score));
        commands.AddCommand(announce);
        Console.WriteLine("command queued");
        Engine.Frame();
        Engine.Quit();
    }
}
