/*
 * Tests that drive the game through whole runs and check what comes out. One test boots a scene,
 * changes a setting and a timer, quits, reads the save file as text, and boots again to see both
 * values come back. Three tests pass a script of commands to Play, one command per line, and
 * search the returned log for echoed commands, scene names and pointer messages. The last test
 * queues commands on the singleton executer and steps frames one at a time to check that each
 * command starts only after the one before it finishes.
 */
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
            // ToggleMusic flips EnableMusic, and the reload below expects false, so this test
            // holds only while music starts enabled.
            settings.ToggleMusic();
            GameManager.instance.GetTBYBTimer(GalleryType.TheStyle).timer = 42f;
            // Quit must come before SaveFile, because the save keys asserted below are looked for
            // in the file as it stands after quitting.
            Engine.Quit();

            // The save is checked as raw text, so these asserts prove only that the keys exist,
            // not what values they hold.
            string save = SaveFile("SaveData/SaveData.es3");
            Assert.Contains("SaveVersionNr", save);
            Assert.Contains("TBYBDemoTimerTheStyle", save);

            // The second boot must bring back both the toggled music flag and the 42-second timer
            // for the asserts to pass.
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
        public void AClickReachesOnlyWhatIsHitAndAUiClickIsNoClickOnTheScene()
        {
            // the intro reads a menu click's release while the pointer is still over the UI: the
            // room stays, and the title's four words still take four clicks
            string log = Play("Title", "wait 3\nclick ShowMenuButton\nwait 30\nclick HideMenuButton\nwait 30\n" +
                                       "mouse 0\nwait 30\nmouse 0\nwait 30\nmouse 0\nwait 30\nlook\nmouse 0\nwait 30\nlook\n");
            // The search starts at the first "scene: Title", so FrontDesk must come from a later
            // look, after the mouse clicks moved the game on.
            Assert.Contains("scene: FrontDesk", log.Substring(log.IndexOf("scene: Title")));

            // a closed entrance's collider is off: the click uses no move, and look leaves it out
            log = Play("BoogieWoogie", "wait 80\nclick Entrance 0\nwait 100\nclick Entrance 0 (closed)\nwait 50\nlook\n");
            Assert.Contains("pointer: the object takes no click", log);
            // Only the output of the last look is searched, and one click on the open entrance
            // leaves one move used and two left.
            Assert.Contains("Moves | 1 | Moves left | 2", log.Substring(log.LastIndexOf("texts:")));
            // Only the first line after the last "clickable:" is checked, because that line holds
            // the list of clickable names.
            Assert.DoesNotContain("(closed)", log.Substring(log.LastIndexOf("clickable:")).Split('\n')[0]);
        }

        [Fact]
        public void TheNthOfSeveralObjectsOfOneNameIsPickedAsLookListsThem()
        {
            string log = Play("FrontDesk", "wait 3\nclick DialogueContinue\nwait 4\nclick Option2\nwait 4\nclick DialogueContinue\nwait 120\n" +
                                           "look\nclick GalleryPainting(Clone)[2]\nwait 60\nlook\nclick GalleryPainting(Clone)[4]\n");
            // Objects that share a name get a [n] suffix. The listing ends at [3], so clicking [4]
            // below reports no active object, while clicking [2] loads BoogieWoogie.
            Assert.Contains("Content/GalleryPainting(Clone)[2], FrontDesk/GamePickerCanvas/Carousel/Viewport/Content/GalleryPainting(Clone)[3]", log);
            Assert.Contains("scene: BoogieWoogie", log);
            Assert.Contains("(no active object named 'GalleryPainting(Clone)[4]')", log);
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

            // After one frame only the first action has run, because the three-frame wait holds
            // back the third command.
            Engine.Frame();
            Assert.Equal(new[] { "first" }, ran);
            // Four more frames give the wait its three updates and give the next command time to
            // run.
            Engine.Frames(4);
            Assert.Equal(new[] { "first", "after the wait" }, ran);
        }

        /// <summary>
        /// Wraps a lambda in an ActionCommandSO so it can be queued like any other command.
        /// </summary>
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
            /// <summary>
            /// Counts Update calls. Start does not reset it, so an instance that is run a second
            /// time finishes at once.
            /// </summary>
            int _updates;

            public override void Start() { }
            public override void Update() => _updates++;
            /// <summary>
            /// With Frames = 0 the command is finished before its first update.
            /// </summary>
            public override bool IsFinished() => _updates >= Frames;
        }
    }
}
