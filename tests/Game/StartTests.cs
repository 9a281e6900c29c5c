using System.Collections.Generic;
using BrilaNex.Core.Singleton;
using UnityEngine;
using Xunit;

namespace Tests.Game
{
    public class StartTests : GameRun
    {
        [Fact]
        public void QuittingSavesAndTheNextRunLoadsIt()
        {
            Program.Boot("FrontDesk");
            var settings = SingletonScriptableObject<GlobalGameSettings>.Instance;
            settings.IsTimedDemo = true;
            settings.ToggleMusic();
            GameManager.instance.GetTBYBTimer(GalleryType.TheStyle).timer = 42f;
            Engine.Quit();

            string save = SaveFile("SaveData/SaveData.es3");
            Assert.Contains("SaveVersionNr", save);
            Assert.Contains("TBYBDemoTimerTheStyle", save);

            Program.Boot("FrontDesk");
            Assert.False(SingletonScriptableObject<GlobalGameSettings>.Instance.EnableMusic);
            Assert.Equal(42f, GameManager.instance.GetTBYBTimer(GalleryType.TheStyle).timer);
        }

        [Fact]
        public void PlayedInputIsEchoedAndLookShowsTheScreen()
        {
            string log = Play("FrontDesk", "wait 3\nlook\nclick Nowhere\n");
            Assert.Contains("> look", log);
            Assert.Contains("scene: FrontDesk", log);
            Assert.Contains("v.1.0", log);
            Assert.Contains("(no active object named 'Nowhere')", log);
        }

        [Fact]
        public void QueuedCommandsRunInOrderEachAfterThePreviousFinishes()
        {
            Program.Boot("FrontDesk");
            var ran = new List<string>();
            var executer = MonoSingleton<CommandDataDrivenExecuter>.instance;
            var wait = ScriptableObject.CreateInstance<FramesCommand>();
            wait.Frames = 3;
            executer.AddCommand(Action(() => ran.Add("first")));
            executer.AddCommand(wait);
            executer.AddCommand(Action(() => ran.Add("after the wait")));

            Engine.Frame();
            Assert.Equal(new[] { "first" }, ran);
            Engine.Frames(4);
            Assert.Equal(new[] { "first", "after the wait" }, ran);
        }

        static ActionCommandSO Action(System.Action action)
        {
            var command = ScriptableObject.CreateInstance<ActionCommandSO>();
            command.SetAction(action);
            return command;
        }

        /// <summary>A command that takes a number of frames to finish.</summary>
        public class FramesCommand : CommandSO
        {
            public int Frames;
            int _updates;

            public override void Start() { }
            public override void Update() => _updates++;
            public override bool IsFinished() => _updates >= Frames;
        }
    }
}
