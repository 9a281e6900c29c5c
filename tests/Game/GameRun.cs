using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Tests.Game
{
    /// <summary>
    /// Runs the game's start in-process with a data folder of its own, and keeps what it prints.
    /// </summary>
    public abstract class GameRun : IDisposable
    {
        protected readonly string DataPath = Path.Combine(Path.GetTempPath(), "pdtta-tests", Guid.NewGuid().ToString("N"));
        protected readonly StringWriter Log = new StringWriter();
        readonly TextWriter _console = Console.Out;

        protected GameRun()
        {
            Engine.PersistentDataPath = DataPath;
            Console.SetOut(Log);
        }

        /// <summary>The whole start: boot on the scene, play the input, quit.</summary>
        protected string Play(string scene, string input)
        {
            Program.Run(scene, new StringReader(input));
            return Log.ToString();
        }

        /// <summary>An example input of the start, from 002_PDTTA/Input.</summary>
        protected static string InputFile(string name, [CallerFilePath] string here = "") =>
            File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "..", "..", "002_PDTTA", "Input", name));

        protected string SaveFile(string relativePath) => File.ReadAllText(Path.Combine(DataPath, relativePath));

        public void Dispose()
        {
            Engine.Quit();
            Console.SetOut(_console);
            if (Directory.Exists(DataPath)) Directory.Delete(DataPath, true);
        }
    }
}
