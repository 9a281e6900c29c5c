/*
 * Tests the singleton components and asset and the two command executers. SettingsAsset,
 * StepCommand and StepCommandSO are test doubles: StepCommand logs its calls and counts Updates
 * down to finishing, and StepCommandSO forwards to a StepCommand while also logging cleanup and
 * stop. Every log line starts with Time.frameCount, so the expected strings record on which frame
 * each call happened. Tests build objects in Engine.Build, advance with Engine.Frame or Frames,
 * and compare logs and instances.
 */
using System;
using System.Collections.Generic;
using BrilaNex.Core.Singleton;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests.BrilaNex
{
    /// <summary>
    /// The empty subclass gives SingletonScriptableObject a concrete type to create and find.
    /// </summary>
    public class SettingsAsset : SingletonScriptableObject<SettingsAsset> { }

    /// <summary>Commands that log their calls and finish after a number of Updates.</summary>
    public class StepCommand : Command
    {
        public string Name;
        public int Updates = 1;
        public List<string> Log;
        public override void Start() => Log.Add($"{Time.frameCount} {Name} start");
        /// <summary>
        /// The pre-decrement logs the count left after this Update, so Updates = 2 logs "update 1"
        /// and then "update 0".
        /// </summary>
        public override void Update() => Log.Add($"{Time.frameCount} {Name} update {--Updates}");
        /// <summary>
        /// The test is &lt;= 0 rather than == 0, so a command created with zero or fewer Updates
        /// counts as finished before any Update.
        /// </summary>
        public override bool IsFinished() => Updates <= 0;
    }

    public class StepCommandSO : CommandSO
    {
        public StepCommand Step;
        public bool ThrowOnStop;
        public override void Start() => Step.Start();
        public override void Update() => Step.Update();
        public override bool IsFinished() => Step.IsFinished();
        public override void CleanUp() => Step.Log.Add($"{Time.frameCount} {Step.Name} cleanup");
        /// <summary>
        /// When ThrowOnStop is set, the throw expression raises before Log.Add runs, so no stop
        /// line is logged.
        /// </summary>
        public override void Stop() => Step.Log.Add(ThrowOnStop ? throw new InvalidOperationException("stop failed") : $"{Time.frameCount} {Step.Name} stop");
    }

    public class SingletonAndCommandTests : EngineTest
    {
        [Fact]
        public void InstanceFindsOrCreatesTheOneAndADuplicateIsDestroyedAtTheEndOfTheFrame()
        {
            // Reading instance before any such object exists is expected to create one on a
            // GameObject named after the type.
            InputSystemDeviceChangedListenerLegacy created = InputSystemDeviceChangedListenerLegacy.instance;
            PopupService first = null, second = null;
            Engine.Build(() =>
            {
                first = new GameObject("First").AddComponent<PopupService>();
                second = new GameObject("Second").AddComponent<PopupService>();
            });

            Assert.Equal("InputSystemDeviceChangedListenerLegacy", created.name);
            Assert.Same(created, InputSystemDeviceChangedListenerLegacy.instance);
            // The second PopupService is marked but still alive, because Unity's Destroy takes
            // effect at the end of the frame.
            Assert.True(Get<bool>(second, "_markedForDestroy"));
            Assert.False(second == null);
            Engine.Frame();
            // After a frame, Unity's overloaded == reports the destroyed object as null, while
            // first remains the instance.
            Assert.True(second == null);
            Assert.Same(first, PopupService.instance);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OnlyARootSingletonSurvivesASceneLoad(bool atRoot)
        {
            // The scene "Next" builds one object when loaded; the finally block clears the list so
            // later tests see no extra scene.
            Engine.Scenes.Add(new KeyValuePair<string, Action>("Next", () => new GameObject("Next scene object")));
            try
            {
                PopupService service = null;
                GameObject holder = null;
                Engine.Build(() =>
                {
                    holder = new GameObject("Holder");
                    service = new GameObject("Popups").AddComponent<PopupService>();
                    if (!atRoot) service.transform.SetParent(holder.transform);
                });

                SceneManager.LoadScene("Next");
                Engine.Frame();

                // Only a service at the root outlives the load; the parented one goes with its
                // holder.
                Assert.Equal(atRoot, service != null);
                Assert.True(holder == null);
                Assert.NotNull(GameObject.Find("Next scene object"));
            }
            finally
            {
                Engine.Scenes.Clear();
            }
        }

        [Fact]
        public void AfterQuitInstanceIsNullUntilASingletonWakes()
        {
            Assert.NotNull(PopupService.instance);
            Engine.Quit();

            Assert.Null(PopupService.instance);
            // Adding the input listener component is expected to make PopupService.instance
            // non-null again after Quit.
            new GameObject("Input").AddComponent<InputSystemDeviceChangedListenerLegacy>();
            Assert.NotNull(PopupService.instance);
        }

        [Fact]
        public void SingletonAssetIsTheLiveOneOrANewOne()
        {
            SettingsAsset made = SettingsAsset.Instance;
            Assert.Same(made, SettingsAsset.Instance);
            UnityEngine.Object.Destroy(made);
            Engine.Frame();

            // After the first asset is destroyed, a newly created live asset is what Instance
            // returns.
            SettingsAsset live = ScriptableObject.CreateInstance<SettingsAsset>();
            Assert.Same(live, SettingsAsset.Instance);
        }

        [Fact]
        public void CommandExecuterRunsQueuedCommandsTwoFramesEachAtLeast()
        {
            var log = new List<string>();
            Engine.Build(() => new GameObject("Executer").AddComponent<CommandExecuter>());
            CommandExecuter.AddCommand(new StepCommand { Name = "a", Log = log });
            CommandExecuter.AddCommand(new StepCommand { Name = "b", Updates = 2, Log = log });

            Engine.Frames(6);

            // Trace: a starts in frame 1 and finishes on its frame 2 update; b starts in frame 3
            // and needs updates in frames 4 and 5, so frame 6 adds nothing.
            Assert.Equal(new[] { "1 a start", "2 a update 0", "3 b start", "4 b update 1", "5 b update 0" }, log);
        }

        /// <summary>
        /// The wait command is created but not queued; each test queues it itself.
        /// </summary>
        static (CommandDataDrivenExecuter, StepCommandSO) Commands(List<string> log, int updates)
        {
            CommandDataDrivenExecuter executer = null;
            Engine.Build(() => executer = new GameObject("Commands").AddComponent<CommandDataDrivenExecuter>());
            var wait = ScriptableObject.CreateInstance<StepCommandSO>();
            wait.Step = new StepCommand { Name = "wait", Updates = updates, Log = log };
            return (executer, wait);
        }

        static ActionCommandSO Say(List<string> log, string text)
        {
            var command = ScriptableObject.CreateInstance<ActionCommandSO>();
            command.SetAction(() => log.Add($"{Time.frameCount} {text}"));
            return command;
        }

        [Fact]
        public void DataDrivenExecuterStartsEachCommandWhenThePreviousOneFinishes()
        {
            var log = new List<string>();
            var (executer, wait) = Commands(log, 2);

            Assert.Same(executer, CommandDataDrivenExecuter.instance);
            foreach (CommandSO command in new CommandSO[] { Say(log, "hello"), wait, Say(log, "bye") }) executer.AddCommand(command);
            Engine.Frames(4);

            // Action commands finish in the frame they run, so "hello" and the wait start share
            // frame 1, and "bye" runs in the frame where the wait cleans up.
            Assert.Equal(new[] { "1 hello", "1 wait start", "2 wait update 1", "3 wait update 0", "3 wait cleanup", "3 bye" }, log);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StopDropsTheCurrentAndPendingCommands(bool stopThrows)
        {
            var log = new List<string>();
            var (executer, wait) = Commands(log, 5);
            wait.ThrowOnStop = stopThrows;
            executer.AddCommand(wait);
            executer.AddCommand(Say(log, "never"));

            Engine.Frame();
            // Stop is called while the wait is running from frame 1, so its stop and cleanup lines
            // still carry frame 1 and the queued "never" never runs.
            executer.Stop();
            executer.AddCommand(Say(log, "later"));
            Engine.Frames(2);

            // When Stop throws, neither a stop nor a cleanup line is logged, yet the executer
            // still runs the command queued afterwards.
            Assert.Equal(stopThrows ? new[] { "1 wait start", "2 later" } : new[] { "1 wait start", "1 wait stop", "1 wait cleanup", "2 later" }, log);
        }
    }
}
