/*
 * Tests UI, camera and scene components by building their hierarchies in code instead of prefabs:
 * a toggle, camera zoom, the popup service, platform and input-device visibility, the state
 * machine, layout fitters, and camera follow and scaling. Helpers create the objects and set
 * private fields by name with Set inside Engine.Build, so the values are in place before the
 * components start. Engine.Frame, Frames, Click, Key and Mouse then drive frames and input.
 * Assertions read active children, rect sizes, positions, scales and string logs of the
 * UnityEvents each helper wires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrilaNex.Core.UI;
using MITEVEX;
using MITEVEX.Core;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Xunit;

namespace Tests.BrilaNex
{
    public class UiAndSceneTests : EngineTest
    {
        static RectTransform Rect(string name, Transform parent, float width, float height)
        {
            // With a null parent the rect is a root object; SetParent with false keeps the local
            // values instead of preserving world position.
            var rect = new GameObject(name).AddComponent<RectTransform>();
            rect.SetParent(parent, false);
            // sizeDelta is the size only while anchors coincide, which holds for a new
            // RectTransform's default anchors.
            rect.sizeDelta = new Vector2(width, height);
            return rect;
        }

        static string[] Active(Component parent) =>
            parent.transform.Cast<Transform>().Where(t => t.gameObject.activeSelf).Select(t => t.name).ToArray();

        static SWToggle MakeToggle(List<string> log)
        {
            var toggle = new GameObject("Toggle").AddComponent<SWToggle>();
            (toggle.ToggleOnGameObject, toggle.ToggleOffGameObject) = (new GameObject("On"), new GameObject("Off"));
            // On starts inactive and Off active, so the objects first show the toggle as off.
            toggle.ToggleOnGameObject.SetActive(false);
            (toggle.onValueChanged, toggle.OnValueTrue, toggle.OnValueFalse) = (new SWToggle.SWToggleEvent(), new SWToggle.SWToggleEvent(), new SWToggle.SWToggleEvent());
            toggle.onValueChanged.AddListener(v => log.Add("changed " + v));
            toggle.OnValueTrue.AddListener(v => log.Add("true"));
            toggle.OnValueFalse.AddListener(v => log.Add("false"));
            return toggle;
        }

        [Fact]
        public void ClickTogglesAndRaisesButSetWithoutNotifyStaysQuiet()
        {
            var log = new List<string>();
            SWToggle toggle = null;
            Engine.Build(() => toggle = MakeToggle(log));

            Engine.Click(toggle.gameObject);
            // The expected log has "true" before "changed True", so OnValueTrue fires before
            // onValueChanged; bool prints as "True".
            Engine.Frame();
            Assert.Equal((true, true, false), (toggle.IsOn, toggle.ToggleOnGameObject.activeSelf, toggle.ToggleOffGameObject.activeSelf));
            // Switching off without notify swaps the two objects back but adds no "false" or
            // "changed" line.
            toggle.SetIsOnWithoutNotifySW(false);

            Assert.Equal((false, false, true), (toggle.IsOn, toggle.ToggleOnGameObject.activeSelf, toggle.ToggleOffGameObject.activeSelf));
            Assert.Equal(new[] { "true", "changed True" }, log);
        }

        [Theory]
        [InlineData(1f, false, 2f)]
        [InlineData(1f, true, 8f)]
        [InlineData(-1f, false, 8f)]
        public void ZoomClampsTheDesiredSizeAndResetRestoresTheCamera(float scroll, bool invert, float clamped)
        {
            CameraContinuousZoomAndPan zoom = null;
            Engine.Build(() =>
            {
                zoom = new GameObject("Camera").AddComponent<CameraContinuousZoomAndPan>();
                // The fields are set inside Build so the component has them before it starts.
                foreach (var (field, value) in new (string, object)[] { ("_zoomSpeed", 50f), ("_minOrthoGraphicSize", 2f), ("_maxOrthoGraphicSize", 8f), ("_invertScroll", invert) })
                    Set(zoom, field, value);
            });
            var cam = zoom.GetComponent<Camera>();

            for (int i = 0; i < 3; i++) zoom.Zoom(scroll);
            Assert.Equal(clamped, Get<float>(zoom, "_desiredOrthographicSize"));
            Engine.Frames(3);
            Assert.Equal(5f, cam.orthographicSize); // Update is empty: the zoom never reaches the camera
            cam.orthographicSize = 9f;
            // ResetZoom is expected to undo the manual 9 and return the camera to 5, Unity's
            // default orthographic size.
            zoom.ResetZoom();

            Assert.Equal(5f, cam.orthographicSize);
        }

        /// <summary>The service with a popup prefab: a canvas group, the message box, a message and two buttons.</summary>
        static void MakePopupService()
        {
            var popup = new GameObject("Popup");
            popup.AddComponent<RectTransform>();
            popup.AddComponent<CanvasGroup>();
            var box = popup.AddComponent<MessageBox>();
            box.MessageText = Rect("Message", popup.transform, 200, 50).gameObject.AddComponent<TextMeshProUGUI>();
            box.YesButton = Rect("Yes", popup.transform, 80, 30).gameObject.AddComponent<Button>();
            box.YesText = Rect("Text", box.YesButton.transform, 80, 30).gameObject.AddComponent<TextMeshProUGUI>();
            box.NoButton = Rect("No", popup.transform, 80, 30).gameObject.AddComponent<Button>();
            box.NoText = Rect("Text", box.NoButton.transform, 80, 30).gameObject.AddComponent<TextMeshProUGUI>();
            var service = new GameObject("Popups").AddComponent<PopupService>();
            // One popup object serves as the template for both popup types.
            service.MessageAndBtnPopup = service.MessageAnd2BtnPopup = popup;
        }

        [Fact]
        public void PopupsFadeInAndTheirButtonsRunTheActionAndCloseThem()
        {
            var log = new List<string>();
            ShowOneButtonPopupHelper helper = null;
            Engine.Build(() => { MakePopupService(); helper = new GameObject("Help").AddComponent<ShowOneButtonPopupHelper>(); });
            helper._btnAction = () => log.Add("help");
            PopupService popups = PopupService.instance;

            popups.ShowPopup(PopupService.PopupType.TwoButton, false, "Quit?", "Yes", "No", () => log.Add("yes"), () => log.Add("no"));
            MessageBox first = popups.ActivePopup;
            popups.ShowPopup(PopupService.PopupType.OneButton, false, "blocked", "Ok");
            // A one-button request with the false flag is ignored while the two-button popup is
            // active.
            Assert.Same(first, popups.ActivePopup);
            helper.ShowOneButtonPopup(); // always overwrites
            MessageBox second = popups.ActivePopup;
            Engine.Frames(20);
            // After 20 frames the fade-in is expected to be complete at alpha 1, with the texts
            // from ShowPopup in place.
            Assert.Equal(("Quit?", "Yes", "No", 1f), (first.MessageText.text, first.YesText.text, first.NoText.text, first.GetComponent<CanvasGroup>().alpha));
            Engine.Click(first.NoButton.gameObject);
            Engine.Frames(15);
            // Clicking No runs the no action and removes only the first popup; the second stays
            // open.
            Assert.Equal((true, false), (first == null, second == null));
            Engine.Click(second.YesButton.gameObject);
            Engine.Frames(15);

            // "yes" never appears because the first popup's Yes is never clicked, and the second
            // popup's Yes runs the helper's action.
            Assert.Equal(new[] { "no", "help" }, log);
            Assert.True(popups.ActivePopup == null);
        }

        [Theory]
        [InlineData(typeof(VisibleOnPCOnly), true, true)]
        [InlineData(typeof(VisibleOnPCOnly), false, false)]
        [InlineData(typeof(HideInRelease), true, false)]
        [InlineData(typeof(VisibleOnIOSAndroidOnly), true, false)]
        public void PlatformVisibilitySetsTheObjectOnStart(Type script, bool showOnStart, bool active)
        {
            GameObject go = null;
            Engine.Build(() =>
            {
                go = new GameObject("Prompt");
                Component c = go.AddComponent(script);
                // HideInRelease is left with no _showOnStart set.
                if (script != typeof(HideInRelease)) Set(c, "_showOnStart", showOnStart);
            });

            Engine.Frame();

            Assert.Equal(active, go.activeSelf);
        }

        [Fact]
        public void InputDeviceVisibilityShowsTheChildOfTheLastInputType()
        {
            InputSystemDeviceChangedListenerLegacy listener = null;
            GameObject prompts = null;
            Engine.Build(() =>
            {
                listener = new GameObject("Input").AddComponent<InputSystemDeviceChangedListenerLegacy>();
                // The listener is given an empty UnityEvent before the visibility component is
                // added.
                Set(listener, "_onInputTypeChanged", new UnityEvent());
                prompts = new GameObject("Prompts");
                // The children are named after the input types so that visibility can pick one by
                // type.
                foreach (string child in new[] { "Touch", "Gamepad", "MouseAndKeyboard" }) new GameObject(child).transform.SetParent(prompts.transform);
                prompts.AddComponent<InputDeviceDependentVisibility>();
            });

            Engine.Frame();
            Assert.Equal(3, Active(prompts.transform).Length); // None leaves the children as they are
            // Joystick button 0 counts as gamepad input, and mouse button 0 later counts as mouse
            // and keyboard.
            Engine.Key(KeyCode.JoystickButton0);
            Engine.Frame();
            Assert.Equal(new[] { "Gamepad" }, Active(prompts.transform));
            Engine.Mouse(0);
            Engine.Frame();

            Assert.Equal(new[] { "MouseAndKeyboard" }, Active(prompts.transform));
            Assert.True(listener.IsMouseKeyboard);
        }

        static StateMachine MakeMachine(List<string> log, string defaultState = null)
        {
            var machine = new GameObject("Machine").AddComponent<StateMachine>();
            // The sibling order Idle, Walk, Run gives the indexes used by ChangeState(int) and the
            // order used by Next and Previous.
            foreach (string name in new[] { "Idle", "Walk", "Run" })
            {
                var state = new GameObject(name);
                state.transform.SetParent(machine.transform);
                state.AddComponent<State>();
                // defaultState is set only when a name matches, so by default the machine has
                // none.
                if (name == defaultState) machine.defaultState = state;
            }
            machine.OnStateEntered.AddListener(s => log.Add("enter " + s.name));
            machine.OnStateExited.AddListener(s => log.Add("exit " + s.name));
            return machine;
        }

        [Fact]
        public void StateMachineKeepsOneStateActiveAndStopsAtTheEnds()
        {
            var log = new List<string>();
            StateMachine machine = null;
            Engine.Build(() => machine = MakeMachine(log));
            State State(int i) => machine.transform.GetChild(i).GetComponent<State>();

            // Without a default state, only the first child, Idle, is active after the first
            // frame.
            Engine.Frame();
            Assert.Equal(new[] { "Idle" }, Active(machine));
            Assert.Equal("Walk", State(0).Next().name);
            State(1).ChangeState("Run");
            // Next on the last state returns Run itself and logs nothing, as Previous on Idle
            // later does.
            Assert.Equal("Run", State(2).Next().name);
            Assert.Equal(new[] { "Run" }, Active(machine));
            State(2).Previous();
            // Walk is active here, so ChangeState(0) logs "exit Walk" and "enter Idle".
            State(1).ChangeState(0);
            Assert.Equal("Idle", State(0).Previous().name);
            // Exit leaves no state active and logs only "exit Idle".
            State(0).Exit();

            Assert.Empty(Active(machine));
            Assert.Equal(new[] { "enter Idle", "exit Idle", "enter Walk", "exit Walk", "enter Run", "exit Run", "enter Walk", "exit Walk", "enter Idle", "exit Idle" }, log);
        }

        [Fact]
        public void StateMachineStartsInItsDefaultAndIgnoresMissingStates()
        {
            var log = new List<string>();
            StateMachine machine = null;
            State orphan = null;
            Engine.Build(() => (machine, orphan) = (MakeMachine(log, "Run"), new GameObject("Orphan").AddComponent<State>()));
            // The orphan is moved under a parent that has no StateMachine before the first frame.
            orphan.transform.SetParent(new GameObject("No machine").transform);

            Engine.Frame();
            machine.ChangeState("Swim");
            machine.ChangeState(7);
            // An unknown name on an orphan is ignored, but an index is expected to throw.
            orphan.ChangeState("Run");

            Assert.Equal(new[] { "Run" }, Active(machine));
            Assert.Equal(new[] { "enter Run" }, log);
            Assert.Throws<NullReferenceException>(() => orphan.ChangeState(1));
        }

        [Fact]
        public void LayoutFittersSizeTheirRectsAfterAFrame()
        {
            RectTransform box = null, row = null, neighbour = null, child = null;
            RectTransform[] cells = null;
            Engine.Build(() =>
            {
                box = Rect("Box", null, 10, 10);
                var childSized = box.gameObject.AddComponent<ChildSizeFitter>();
                childSized.horizontalFit = childSized.verticalFit = true;
                Rect("Wide", box, 100, 20); Rect("Tall", box, 60, 50);
                row = Rect("Row", null, 10, 10);
                row.gameObject.AddComponent<HorizontalLayoutGroup>();
                var fitter = row.gameObject.AddComponent<MyContentSizeFitter>();
                Set(fitter, "m_HorizontalFit", ContentSizeFitter.FitMode.PreferredSize);
                (fitter.UseMaxWidth, fitter.MaxWidth) = (true, 120f);
                Rect("A", row, 100, 20); Rect("B", row, 60, 20);
                var grid = Rect("Grid", null, 200, 100).gameObject.AddComponent<FlexibleGridLayout>();
                grid.fitX = grid.fitY = true;
                cells = Enumerable.Range(0, 4).Select(i => Rect("Cell" + i, grid.transform, 1, 1)).ToArray();
                var column = Rect("Column", null, 300, 200);
                Rect("Label", column, 80, 10); neighbour = Rect("Neighbour", column, 30, 40);
                var sized = neighbour.gameObject.AddComponent<NeighbourSizeFitter>();
                sized.horizontalFit = sized.verticalFit = true;
                child = Rect("Fill", Rect("Panel", null, 300, 200), 5, 5);
                var parentSized = child.gameObject.AddComponent<ParentSizeFitter>();
                parentSized.horizontalFit = parentSized.verticalFit = true;
            });

            Engine.Frame();

            // Wide is 100 by 20 and Tall 60 by 50, so the box takes the largest of each axis, 100
            // by 50.
            Assert.Equal(new Vector2(100, 50), box.sizeDelta);
            // With UseMaxWidth set, the preferred width is expected to stop at the MaxWidth of
            // 120.
            Assert.Equal(120f, row.rect.width);
            // Four cells in a 200 by 100 grid fit two by two, giving cells of 100 by 50.
            Assert.All(cells, c => Assert.Equal(new Vector2(100, 50), c.sizeDelta));
            // The neighbour is expected to take the largest width and height among the column's
            // children: Label's 80 and its own 40.
            Assert.Equal(new Vector2(80, 40), neighbour.sizeDelta);
            // The 5 by 5 child is expected to take its panel's full 300 by 200.
            Assert.Equal(new Vector2(300, 200), child.sizeDelta);
        }

        static Transform ScaledBy(Camera cam)
        {
            var scaler = new GameObject("Backdrop").AddComponent<MITEVEX.Core.ScaleToScreen>();
            // _mainCam is set by name so that each backdrop scales to its own camera.
            Set(scaler, "_mainCam", cam);
            return scaler.transform;
        }

        [Fact]
        public void CameraControlsFollowAndScaleEachFrame()
        {
            CameraFollowBasic follow = null;
            Transform ortho = null, perspective = null;
            Engine.Build(() =>
            {
                follow = new GameObject("Follower").AddComponent<CameraFollowBasic>();
                (follow.target, follow.offset, follow.smoothSpeed) = (new GameObject("Target").transform, new Vector3(0, 0, -10), 0.5f);
                follow.target.position = new Vector3(10, 0, 0);
                var flat = new GameObject("Flat").AddComponent<Camera>();
                (flat.orthographic, flat.aspect) = (true, 1.5f);
                var wide = new GameObject("Wide").AddComponent<Camera>();
                (wide.fieldOfView, wide.aspect, wide.transform.position) = (90f, 2f, new Vector3(0, 0, -10));
                ortho = ScaledBy(flat);
                perspective = ScaledBy(wide);
            });

            Engine.Frame();

            // The follower starts at the origin and the target plus offset is (10, 0, -10), so a
            // smoothing of 0.5 over one frame gives the halfway point (5, 0, -5).
            Assert.Equal(new Vector3(5, 0, -5), follow.transform.position);
            // The default orthographic size 5 gives a visible height of 10, and aspect 1.5 gives a
            // width of 15.
            Assert.Equal(new Vector3(15, 10, 1), ortho.localScale);
            // The backdrop is 10 units in front of the camera, so the height is 2 × 10 × tan(45°)
            // = 20, and aspect 2 gives a width of 40.
            Assert.Equal(40f, perspective.localScale.x, 3);
            Assert.Equal(20f, perspective.localScale.y, 3);
        }
    }
}
