// Stand-in for the Unity engine's player loop, the one entry that only the start (and the tests that
// run it) call: the scene table, building a scene, running frames, input for the next frame, quitting.
// It keeps the live objects and calls the lifecycle methods by name, private ones included, as Unity does:
// Awake and OnEnable when a component becomes active, Start before its first Update, then Update,
// coroutines, Invoke, LateUpdate, end-of-frame coroutines and destroys; a main-thread
// SynchronizationContext is pumped every frame so async code continues on the frame loop.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>The scene table: the builder of each scene name, in build-index order.</summary>
        public static readonly List<KeyValuePair<string, Action>> Scenes = new List<KeyValuePair<string, Action>>();

        /// <summary>Where Application.persistentDataPath points (default: the PERSISTENT_DATA_PATH
        /// variable, else a folder in the working directory).</summary>
        public static string PersistentDataPath =
            Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH") ??
            System.IO.Path.Combine(Environment.CurrentDirectory, "PersistentData");

        /// <summary>True once Application.Quit was called; the start then stops and calls Quit.</summary>
        public static bool QuitRequested { get; internal set; }

        static readonly List<GameObject> _gameObjects = new List<GameObject>();
        static readonly List<ScriptableObject> _assets = new List<ScriptableObject>();
        static readonly List<MonoBehaviour> _behaviours = new List<MonoBehaviour>();
        static readonly List<Object> _pendingAwake = new List<Object>();
        static readonly List<Coroutine> _coroutines = new List<Coroutine>();
        static readonly List<Invocation> _invocations = new List<Invocation>();
        static readonly List<(Object target, float time)> _destroys = new List<(Object, float)>();
        static readonly Queue<Action> _input = new Queue<Action>();
        static readonly Dictionary<(Type, string), MethodInfo> _methods = new Dictionary<(Type, string), MethodInfo>();
        static readonly MainThreadContext _context = new MainThreadContext();
        static int _deferring;
        static int _nextSceneHandle = 1;
        static Scene _activeScene = new Scene("", -1, 0);
        static readonly Scene _keptScene = new Scene("DontDestroyOnLoad", -1, -1);
        static (string name, LoadSceneMode mode, AsyncOperation op)? _sceneToLoad;

        internal static Scene SceneForNewObjects => _activeScene;
        internal static Scene ActiveScene => _activeScene;

        class Invocation
        {
            public MonoBehaviour Owner;
            public string Method;
            public float Time;
            public float Repeat;
        }

        // ---- the entry -------------------------------------------------------------------

        /// <summary>Creates objects as a scene load does: Awake and OnEnable of every object and
        /// asset the builder makes run after it returns, when all of them are wired.</summary>
        public static void Build(Action builder)
        {
            RunOnMainContext(() =>
            {
                _deferring++;
                try
                {
                    builder();
                }
                finally
                {
                    _deferring--;
                }
                if (_deferring == 0) AwakePending();
            });
        }

        /// <summary>Runs one frame.</summary>
        public static void Frame() => RunOnMainContext(RunFrame);

        /// <summary>Runs n frames.</summary>
        public static void Frames(int n)
        {
            for (int i = 0; i < n && !QuitRequested; i++)
            {
                Frame();
            }
        }

        /// <summary>A key press in the next frame: down and held that frame, up the frame after.</summary>
        public static void Key(KeyCode key) => _input.Enqueue(() => Input.Press(key));

        /// <summary>A mouse button press in the next frame.</summary>
        public static void Mouse(int button) => _input.Enqueue(() => Input.Press(KeyCode.Mouse0 + button));

        /// <summary>A left click on the object in the next frame: the pointer enters it (leaving the last
        /// clicked object), then pointer down, up and click reach the first handler up its hierarchy,
        /// OnMouseDown/Up/UpAsButton its scripts.</summary>
        public static void Click(GameObject target) => _input.Enqueue(() =>
        {
            Input.Press(KeyCode.Mouse0);
            DeliverClick(target);
        });

        /// <summary>The left button goes down on the object in the next frame with the pointer at a
        /// point (world units of the main camera), and stays held: pointer down reaches its handlers,
        /// OnMouseDown its scripts.</summary>
        public static void PointerDown(GameObject target, Vector3 point) => _input.Enqueue(() =>
        {
            MovePointer(point);
            Input.Hold(KeyCode.Mouse0);
            PointerEventData data = PointAt(target);
            // While the button is held, the over-UI flag set by PointAt stays as it is until
            // PointerUp; Unity works it out again from a raycast every frame.
            _overUIUntil = int.MaxValue;
            if (data == null) return;
            _pressed = (target, data);
            foreach (var h in Handlers<IPointerDownHandler>(target)) h.OnPointerDown(data);
            foreach (MonoBehaviour b in target.GetComponents<MonoBehaviour>()) Call(b, "OnMouseDown");
        });

        /// <summary>The pointer moves to a point (world units of the main camera) in the next frame.</summary>
        public static void PointerMove(Vector3 point) => _input.Enqueue(() => MovePointer(point));

        /// <summary>The held left button comes up in the next frame: pointer up reaches the pressed
        /// object's handlers, OnMouseUp its scripts; a drag is no click.</summary>
        public static void PointerUp() => _input.Enqueue(() =>
        {
            Input.Release(KeyCode.Mouse0);
            _overUIUntil = Time.frameCount;
            var (target, data) = _pressed;
            _pressed = default;
            if (target == null || !target.activeInHierarchy) return;
            // No click follows here, even if the pointer never moved. Unity sends OnPointerClick
            // and OnMouseUpAsButton when the button comes up over the pressed object.
            foreach (var h in Handlers<IPointerUpHandler>(target)) h.OnPointerUp(data);
            foreach (MonoBehaviour b in target.GetComponents<MonoBehaviour>()) Call(b, "OnMouseUp");
        });

        /// <summary>Types text into an input field in the next frame, as a player who selects it,
        /// types and presses Enter: the text is set and the field's end of editing raised.</summary>
        public static void TypeInto(GameObject field, string text) => _input.Enqueue(() =>
        {
            if (PointAt(field) == null) return;
            if (field.GetComponent<UI.InputField>() is UI.InputField input)
            {
                input.text = text;
                input.onEndEdit.Invoke(text);
            }
            else if (field.GetComponent<TMPro.TMP_InputField>() is TMPro.TMP_InputField tmp) tmp.text = text;
            else Debug.LogWarning("type: the object has no input field");
        });

        static void MovePointer(Vector3 point)
        {
            Vector3 screen = Camera.main != null ? Camera.main.WorldToScreenPoint(point) : point;
            Input.mousePosition = new Vector3(screen.x, screen.y, 0);
        }

        /// <summary>Quits as the player does: OnApplicationQuit to every active script, then every
        /// object is destroyed; the engine is left empty for the next run.</summary>
        public static void Quit() => RunOnMainContext(() =>
        {
            foreach (MonoBehaviour b in _behaviours.ToArray())
            {
                if (b._awoken && !b._destroyed && b.gameObject.activeInHierarchy) Call(b, "OnApplicationQuit");
            }
            // objects made during the teardown (by an OnDestroy, say) go too
            for (int pass = 0; pass < 10 && (_gameObjects.Any(g => !g._destroyed) || _assets.Any(a => !a._destroyed)); pass++)
            {
                foreach (GameObject go in _gameObjects.ToArray())
                {
                    if (!go._destroyed && go.transform.parent == null) DestroyNow(go);
                }
                foreach (ScriptableObject so in _assets.ToArray())
                {
                    DestroyNow(so);
                }
            }
            PlayerPrefs.Save();
            _gameObjects.Clear();
            _assets.Clear();
            _behaviours.Clear();
            _pendingAwake.Clear();
            _coroutines.Clear();
            _invocations.Clear();
            _destroys.Clear();
            _input.Clear();
            _sceneToLoad = null;
            _hovered = null;
            _pressed = default;
            _overUIUntil = 0;
            EventSystem.PointerOverUI = false;
            _activeScene = new Scene("", -1, 0);
            Input.Reset();
            Time.Reset();
            Debug.unityLogger.logEnabled = true; // a new run logs until a script turns it off
            QuitRequested = false;
        });

        // ---- frames ----------------------------------------------------------------------

        static void RunOnMainContext(Action action)
        {
            SynchronizationContext previous = SynchronizationContext.Current;
            // The context is current only while engine code runs. Between calls the thread keeps
            // its previous context, whereas in Unity the main thread always has Unity's context.
            SynchronizationContext.SetSynchronizationContext(_context);
            try
            {
                action();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        static void RunFrame()
        {
            Time.Advance();
            Input.BeginFrame();
            if (Time.frameCount > _overUIUntil) EventSystem.PointerOverUI = false;
            // A requested load runs at the start of the next frame, before any Start or Update of
            // that frame. Its AsyncOperation also completes in that step, rather than over several
            // frames as in Unity.
            if (_sceneToLoad.HasValue && (_sceneToLoad.Value.op == null || _sceneToLoad.Value.op.allowSceneActivation))
            {
                var (name, mode, op) = _sceneToLoad.Value;
                _sceneToLoad = null;
                LoadNow(name, mode);
                op?.Complete();
            }
            RunStarts();
            while (_input.Count > 0)
            {
                Safe(_input.Dequeue());
            }
            RunStarts();
            // FixedUpdate runs exactly once per frame here, before Update, whatever the frame
            // time. Unity runs it zero or more times a frame at the fixed timestep.
            foreach (MonoBehaviour b in _behaviours.ToArray())
            {
                if (b._started && b._enableSent && !b._destroyed) Call(b, "FixedUpdate");
            }
            if (Physics2D.simulationMode == SimulationMode2D.FixedUpdate) Safe(Physics2D.StepTriggers);
            foreach (MonoBehaviour b in _behaviours.ToArray())
            {
                if (b._started && b._enableSent && !b._destroyed) Call(b, "Update");
            }
            RunInvocations();
            ResumeCoroutines(false);
            _context.Pump();
            foreach (MonoBehaviour b in _behaviours.ToArray())
            {
                if (b._started && b._enableSent && !b._destroyed) Call(b, "LateUpdate");
            }
            // End-of-frame coroutines resume right after LateUpdate with nothing rendered in
            // between; in Unity they resume once the frame has been rendered.
            ResumeCoroutines(true);
            RunDestroys();
        }

        static void RunStarts()
        {
            bool any = true;
            while (any)
            {
                any = false;
                foreach (MonoBehaviour b in _behaviours.ToArray())
                {
                    if (b._enableSent && !b._started && !b._destroyed)
                    {
                        b._started = true;
                        any = true;
                        if (Call(b, "Start") is IEnumerator routine) StartCoroutine(b, routine);
                    }
                }
            }
        }

        static void Safe(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        // ---- messages by name ------------------------------------------------------------

        static MethodInfo FindMethod(Type type, string name, int parameters)
        {
            if (_methods.TryGetValue((type, name + parameters), out MethodInfo found)) return found;
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic |
                                     BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == parameters);
                if (found != null) break;
            }
            _methods[(type, name + parameters)] = found;
            return found;
        }

        /// <summary>Calls a lifecycle or named method with no parameters; exceptions are logged.</summary>
        internal static object Call(object target, string method) => CallByName(target, method, null, false);

        internal static object CallByName(object target, string method, object arg, bool withArg = true)
        {
            MethodInfo m = FindMethod(target.GetType(), method, withArg ? 1 : 0) ??
                           (withArg && arg == null ? FindMethod(target.GetType(), method, 0) : null);
            if (m == null) return null;
            try
            {
                return m.Invoke(target, m.GetParameters().Length == 1 ? new[] { arg } : null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
        }

        internal static bool Message(GameObject go, string method, object value)
        {
            bool received = false;
            if (!go.activeInHierarchy) return false;
            foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
            {
                MethodInfo m = FindMethod(b.GetType(), method, 1) ?? FindMethod(b.GetType(), method, 0);
                if (m == null) continue;
                received = true;
                CallByName(b, method, value, m.GetParameters().Length == 1);
            }
            return received;
        }

        // ---- registry and lifecycle --------------------------------------------------------

        internal static void Register(GameObject go) => _gameObjects.Add(go);

        internal static void Register(ScriptableObject so)
        {
            _assets.Add(so);
            if (_deferring > 0) _pendingAwake.Add(so);
            else AwakeAsset(so);
        }

        static void AwakeAsset(ScriptableObject so)
        {
            so._awoken = true;
            Call(so, "Awake");
            Call(so, "OnEnable");
        }

        internal static void ComponentAdded(Component c)
        {
            if (!(c is MonoBehaviour b)) return;
            _behaviours.Add(b);
            if (_deferring > 0) _pendingAwake.Add(b);
            else if (b.gameObject.activeInHierarchy) Awaken(b);
        }

        static void AwakePending()
        {
            Object[] pending = _pendingAwake.ToArray();
            _pendingAwake.Clear();
            foreach (ScriptableObject so in pending.OfType<ScriptableObject>())
            {
                if (!so._destroyed && !so._awoken) AwakeAsset(so);
            }
            foreach (MonoBehaviour b in pending.OfType<MonoBehaviour>())
            {
                if (!b._destroyed && !b._awoken && b.gameObject.activeInHierarchy) Awaken(b);
            }
        }

        static void Awaken(MonoBehaviour b)
        {
            if (!b._awoken)
            {
                b._awoken = true;
                Call(b, "Awake");
            }
            if (b.enabled && !b._enableSent && !b._destroyed && b.gameObject.activeInHierarchy)
            {
                b._enableSent = true;
                Call(b, "OnEnable");
            }
        }

        static void Disable(MonoBehaviour b)
        {
            if (!b._enableSent) return;
            b._enableSent = false;
            Call(b, "OnDisable");
        }

        internal static bool IsAwake(Behaviour b) => !(b is MonoBehaviour) || b._awoken;

        internal static void EnabledChanged(Behaviour behaviour, bool before)
        {
            if (!(behaviour is MonoBehaviour b) || !b._awoken || !b.gameObject.activeInHierarchy) return;
            if (b.enabled) Awaken(b);
            else Disable(b);
        }

        internal static void HierarchyActivationChanged(GameObject go, bool before)
        {
            bool after = go.activeInHierarchy;
            if (before == after || _deferring > 0) return;
            foreach (MonoBehaviour b in go.GetComponentsInChildren<MonoBehaviour>(true))
            {
                if (after)
                {
                    if (b.gameObject.activeInHierarchy) Awaken(b);
                }
                else if (!b.gameObject.activeInHierarchy)
                {
                    Disable(b);
                    StopCoroutines(b);
                }
            }
        }

        internal static IEnumerable<GameObject> ActiveGameObjects() =>
            _gameObjects.Where(g => !g._destroyed && g.activeInHierarchy).ToArray();

        internal static IEnumerable<Object> Find(Type type, bool includeInactive)
        {
            var found = new List<Object>();
            foreach (GameObject go in _gameObjects.ToArray())
            {
                if (go._destroyed || !includeInactive && !go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) found.Add(go);
                found.AddRange(go._components.Where(c => !c._destroyed && type.IsInstanceOfType(c)));
            }
            found.AddRange(_assets.Where(a => !a._destroyed && type.IsInstanceOfType(a)));
            return found;
        }

        // ---- scenes ------------------------------------------------------------------------

        internal static Scene ActiveSceneOf(GameObject go) => go._scene == _keptScene ? _keptScene : _activeScene;

        internal static void KeepOnLoad(Object target)
        {
            GameObject go = target is Component c ? c.gameObject : target as GameObject;
            if (go == null) return;
            if (go.transform.parent != null)
            {
                Debug.LogWarning("DontDestroyOnLoad only works for root GameObjects or components on root GameObjects.");
                return;
            }
            foreach (Transform t in go.GetComponentsInChildren<Transform>(true))
            {
                t.gameObject._scene = _keptScene;
            }
        }

        internal static int BuildIndexOf(string name) => Scenes.FindIndex(s => s.Key == name);

        internal static void RequestLoad(string name, LoadSceneMode mode, AsyncOperation op)
        {
            if (BuildIndexOf(name) < 0)
            {
                Debug.LogError($"Scene '{name}' couldn't be loaded because it has not been added to the build settings");
                return;
            }
            _sceneToLoad = (name, mode, op);
        }

        static void LoadNow(string name, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single)
            {
                foreach (GameObject go in _gameObjects.ToArray())
                {
                    // Only root objects whose scene is the active one are destroyed. Roots marked
                    // for another scene survive a Single load here, while Unity's Single load
                    // closes every loaded scene except DontDestroyOnLoad.
                    if (!go._destroyed && go.transform.parent == null && go._scene == _activeScene) DestroyNow(go);
                }
                _activeScene = new Scene(name, BuildIndexOf(name), _nextSceneHandle++);
                Build(Scenes[BuildIndexOf(name)].Value);
                SceneManager.RaiseSceneLoaded(_activeScene, mode);
            }
            else
            {
                Scene previous = _activeScene;
                var loaded = new Scene(name, BuildIndexOf(name), _nextSceneHandle++);
                _activeScene = loaded;
                Build(Scenes[BuildIndexOf(name)].Value);
                _activeScene = previous;
                SceneManager.RaiseSceneLoaded(loaded, mode);
            }
            _gameObjects.RemoveAll(g => g._destroyed);
        }

        internal static GameObject[] RootsOf(Scene scene) =>
            _gameObjects.Where(g => !g._destroyed && g.transform.parent == null && g._scene == scene).ToArray();

        // ---- destroy -----------------------------------------------------------------------

        internal static void Destroy(Object obj, float delay)
        {
            if (ReferenceEquals(obj, null)) return;
            _destroys.Add((obj, Time.time + delay));
        }

        static void RunDestroys()
        {
            foreach (var entry in _destroys.ToArray())
            {
                if (entry.time > Time.time + 1e-4f) continue;
                _destroys.Remove(entry);
                DestroyNow(entry.target);
            }
            _gameObjects.RemoveAll(g => g._destroyed);
            _behaviours.RemoveAll(b => b._destroyed);
            _assets.RemoveAll(a => a._destroyed);
        }

        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj._destroyed) return;
            switch (obj)
            {
                case GameObject go:
                    foreach (Transform child in go.transform._children.ToArray())
                    {
                        DestroyNow(child.gameObject);
                    }
                    foreach (Component c in go._components.ToArray())
                    {
                        DestroyComponent(c);
                    }
                    go.transform.parent?._children.Remove(go.transform);
                    go._destroyed = true;
                    break;
                case Transform t:
                    DestroyNow(t.gameObject);
                    break;
                case Component c:
                    DestroyComponent(c);
                    c.gameObject._components.Remove(c);
                    break;
                case ScriptableObject so:
                    if (so._awoken)
                    {
                        Call(so, "OnDisable");
                        Call(so, "OnDestroy");
                    }
                    so._destroyed = true;
                    break;
                default:
                    obj._destroyed = true;
                    break;
            }
        }

        static void DestroyComponent(Component c)
        {
            if (c._destroyed) return;
            if (c is MonoBehaviour b)
            {
                Disable(b);
                StopCoroutines(b);
                _invocations.RemoveAll(i => i.Owner == b);
                if (b._awoken) Call(b, "OnDestroy");
            }
            c._destroyed = true;
        }

        // ---- coroutines and Invoke ---------------------------------------------------------

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            var co = new Coroutine(owner, routine);
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError($"Coroutine couldn't be started because the the game object '{owner.name}' is inactive!");
                co.Done = true;
                return co;
            }
            _coroutines.Add(co);
            Step(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            while (!co.Done)
            {
                IEnumerator top = co.Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    co.Done = true;
                    break;
                }
                if (!moved)
                {
                    co.Stack.Pop();
                    if (co.Stack.Count == 0) co.Done = true;
                    continue;
                }
                object y = top.Current;
                co.Wait = y;
                switch (y)
                {
                    case WaitForSeconds ws:
                        co.WakeTime = Time.time + ws.Seconds;
                        return;
                    case Coroutine _:
                    case AsyncOperation _:
                    case WaitForEndOfFrame _:
                        return;
                    case CustomYieldInstruction wait:
                        // as in Unity, keepWaiting is first checked in the next frame: a wait that is
                        // already over still takes a frame
                        co.Wait = null;
                        co.Stack.Push(wait);
                        co.WakeFrame = Time.frameCount + 1;
                        return;
                    case IEnumerator nested:
                        co.Wait = null;
                        co.Stack.Push(nested);
                        continue;
                    default:
                        co.WakeFrame = Time.frameCount + 1;
                        return;
                }
            }
            _coroutines.Remove(co);
        }

        static bool Ready(Coroutine co, bool endOfFrame)
        {
            switch (co.Wait)
            {
                case WaitForEndOfFrame _:
                    return endOfFrame;
                case WaitForSeconds _:
                    return !endOfFrame && Time.time + 1e-4f >= co.WakeTime;
                case Coroutine other:
                    return !endOfFrame && other.Done;
                case AsyncOperation op:
                    return !endOfFrame && op.isDone;
                default:
                    return !endOfFrame && Time.frameCount >= co.WakeFrame;
            }
        }

        static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in _coroutines.ToArray())
            {
                if (co.Done || co.Owner._destroyed)
                {
                    co.Done = true;
                    _coroutines.Remove(co);
                }
                else if (Ready(co, endOfFrame))
                {
                    Step(co);
                }
            }
        }

        internal static void StopCoroutine(MonoBehaviour owner, Coroutine routine)
        {
            if (routine == null) return;
            routine.Done = true;
            _coroutines.Remove(routine);
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine co in _coroutines.Where(c => c.Owner == owner && c.Routine == routine).ToArray())
            {
                StopCoroutine(owner, co);
            }
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in _coroutines.Where(c => c.Owner == owner).ToArray())
            {
                StopCoroutine(owner, co);
            }
        }

        internal static void Invoke(MonoBehaviour owner, string method, float time, float repeat) =>
            _invocations.Add(new Invocation { Owner = owner, Method = method, Time = Time.time + time, Repeat = repeat });

        internal static void CancelInvoke(MonoBehaviour owner, string method) =>
            _invocations.RemoveAll(i => i.Owner == owner && (method == null || i.Method == method));

        static void RunInvocations()
        {
            foreach (Invocation i in _invocations.ToArray())
            {
                if (i.Time > Time.time + 1e-4f || !_invocations.Contains(i)) continue;
                if (i.Repeat > 0) i.Time += i.Repeat;
                else _invocations.Remove(i);
                // A method name that no script declares does nothing here, because Call returns
                // null; Unity logs an error that the method couldn't be called.
                if (!i.Owner._destroyed) Call(i.Owner, i.Method);
            }
        }

        // ---- clicks ------------------------------------------------------------------------

        /// <summary>The object the pointer is over since the last click.</summary>
        static GameObject _hovered;

        /// <summary>The last frame in which the game can read the last click's press or release.</summary>
        static int _overUIUntil;

        /// <summary>Whether a pointer on the object hits it, as the raycasters have it: a disabled
        /// collider, or a graphic that is off or no raycast target, is not hit. An object with none of
        /// these is taken as hit.</summary>
        public static bool Hit(GameObject go)
        {
            Component[] parts = go.GetComponents<Component>()
                .Where(c => c is Collider || c is Collider2D || c is UI.Graphic).ToArray();
            return parts.Length == 0 || parts.Any(c => c is Collider || (c is Collider2D collider && collider.enabled) ||
                                                       (c is UI.Graphic g && g.enabled && g.raycastTarget));
        }

        /// <summary>The object and pointer of a press that is still held.</summary>
        static (GameObject, PointerEventData) _pressed;

        static void DeliverClick(GameObject target)
        {
            PointerEventData data = PointAt(target);
            if (data == null) return;
            foreach (var h in Handlers<IPointerDownHandler>(target)) h.OnPointerDown(data);
            foreach (var h in Handlers<IPointerUpHandler>(target)) h.OnPointerUp(data);
            foreach (var h in Handlers<IPointerClickHandler>(target)) h.OnPointerClick(data);
            // Unity sends these messages only to objects whose collider the mouse ray hits. Here
            // they go to every script on any object PointAt accepts, and Hit takes an object with
            // no collider as hit.
            foreach (MonoBehaviour b in target.GetComponents<MonoBehaviour>())
            {
                Call(b, "OnMouseDown");
                Call(b, "OnMouseUp");
                Call(b, "OnMouseUpAsButton");
            }
        }

        /// <summary>The pointer goes onto the object, if it is active and hit: it counts as over UI for
        /// the frames in which the game can read the press or its release, leaves the object it was
        /// over and enters this one.</summary>
        static PointerEventData PointAt(GameObject target)
        {
            if (target == null || !target.activeInHierarchy)
            {
                Debug.LogWarning("pointer: the object is not active");
                return null;
            }
            _overUIUntil = Time.frameCount + 1;
            if (!Hit(target))
            {
                EventSystem.PointerOverUI = false;
                Debug.LogWarning("pointer: the object takes no click (its collider or graphic is off)");
                return null;
            }
            EventSystem.PointerOverUI = target.transform is RectTransform;
            var data = new PointerEventData(EventSystem.current)
            {
                button = PointerEventData.InputButton.Left,
                position = Input.mousePosition,
                pointerPress = target,
                pointerCurrentRaycast = new RaycastResult { gameObject = target }
            };
            EventSystem.LastPointer = data;
            // the pointer moves onto the target first: it leaves the object it was over and enters this one
            if (_hovered != target)
            {
                // Enter and exit are sent only when a click, press or typing targets a different
                // object. Moving the pointer sends neither, unlike Unity's event system, which
                // raycasts every frame.
                if (_hovered != null && _hovered.activeInHierarchy) foreach (var h in Handlers<IPointerExitHandler>(_hovered)) h.OnPointerExit(data);
                foreach (var h in Handlers<IPointerEnterHandler>(target)) h.OnPointerEnter(data);
                _hovered = target;
            }
            return data;
        }

        /// <summary>As the event system does: every enabled handler on the nearest object (the
        /// target or a parent) that has one.</summary>
        static T[] Handlers<T>(GameObject go) where T : class
        {
            for (Transform t = go.transform; t != null; t = t.parent)
            {
                T[] handlers = t.gameObject.GetComponents<T>()
                    .Where(h => !(h is Behaviour b) || b.isActiveAndEnabled).ToArray();
                if (handlers.Length > 0) return handlers;
            }
            return new T[0];
        }

        // ---- Instantiate -------------------------------------------------------------------

        internal static Object Clone(Object original, Transform parent, bool worldSpace, bool keepInactive = false)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is ScriptableObject so)
            {
                var copy = (ScriptableObject)Activator.CreateInstance(so.GetType(), true);
                CopyFields(so, copy, new Dictionary<Object, Object>());
                copy.name = so.name + "(Clone)";
                Register(copy);
                return copy;
            }
            if (!(original is GameObject) && !(original is Component))
            {
                var copy = (Object)RuntimeHelpers.GetUninitializedObject(original.GetType());
                CopyFields(original, copy, new Dictionary<Object, Object>());
                copy.name = original.name + "(Clone)";
                return copy;
            }
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>();
            _deferring++;
            GameObject clone;
            try
            {
                clone = CloneTree(source, map);
                foreach (var pair in map.ToArray())
                {
                    if (pair.Key is Component c && !(c is Transform)) CopyFields(c, pair.Value, map);
                }
                clone.name = source.name + "(Clone)";
                if (parent != null) clone.transform.SetParent(parent, worldSpace);
            }
            finally
            {
                _deferring--;
            }
            if (!keepInactive) ActivateClone(clone);
            return original is GameObject ? clone : map[original];
        }

        internal static void ActivateClone(GameObject clone)
        {
            if (_deferring > 0) return;
            foreach (MonoBehaviour b in clone.GetComponentsInChildren<MonoBehaviour>(true))
            {
                _pendingAwake.Remove(b);
                if (b.gameObject.activeInHierarchy) Awaken(b);
            }
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            var go = new GameObject(source.name) { tag = source.tag, layer = source.layer };
            go._activeSelf = source._activeSelf;
            map[source] = go;
            foreach (Component c in source._components)
            {
                if (c._destroyed) continue;
                // a component that a RequireComponent already added is reused
                Component copy = go._components.FirstOrDefault(x => x.GetType() == c.GetType() && !map.ContainsValue(x)) ??
                                 go.AddComponent(c.GetType());
                map[c] = copy;
            }
            Transform from = source.transform, to = go.transform;
            CopyFields(from, to, map);
            foreach (Transform child in from._children)
            {
                if (child._destroyed) continue;
                GameObject childCopy = CloneTree(child.gameObject, map);
                childCopy.transform.SetParent(to, false);
            }
            return go;
        }

        static bool Serialized(FieldInfo f)
        {
            // the stand-ins' own state is copied whole; the project's fields as Unity serializes them
            if (f.IsStatic || f.IsNotSerialized) return false;
            if (f.DeclaringType.Assembly == typeof(Engine).Assembly) return true;
            // Unity serializes no Dictionary, so its Instantiate leaves such a field as the new
            // object's constructor set it. Here a public or SerializeField dictionary is passed
            // through CopyValue and copied entry by entry.
            if (f.IsInitOnly || typeof(Delegate).IsAssignableFrom(f.FieldType)) return false;
            return f.IsPublic || f.IsDefined(typeof(SerializeField), false);
        }

        /// <summary>As Unity's serializer does for a new component or asset: serialized fields left
        /// null get an empty string, array or list, or a new instance of their serializable class.</summary>
        internal static void InitSerializedFields(object target, int depth = 0)
        {
            if (depth > 7) return;
            for (Type t = target.GetType(); t != null && t.Assembly != typeof(Engine).Assembly; t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic |
                                                    BindingFlags.DeclaredOnly))
                {
                    if (!Serialized(f) || f.GetValue(target) != null) continue;
                    Type type = f.FieldType;
                    object value = null;
                    if (type == typeof(string)) value = "";
                    else if (type.IsArray) value = Array.CreateInstance(type.GetElementType(), 0);
                    else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) value = Activator.CreateInstance(type);
                    else if (type.IsClass && !type.IsAbstract && !typeof(Object).IsAssignableFrom(type) && type.IsSerializable &&
                             type.GetConstructor(Type.EmptyTypes) != null)
                    {
                        value = Activator.CreateInstance(type);
                        InitSerializedFields(value, depth + 1);
                    }
                    if (value != null) f.SetValue(target, value);
                }
            }
        }

        static void CopyFields(object from, object to, Dictionary<Object, Object> map, int depth = 0)
        {
            for (Type t = from.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic |
                                                    BindingFlags.DeclaredOnly))
                {
                    if (Serialized(f)) f.SetValue(to, CopyValue(f.GetValue(from), map, depth));
                }
            }
        }

        static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
        {
            switch (value)
            {
                case null:
                    return null;
                case Object o:
                    return map.TryGetValue(o, out Object mapped) ? mapped : o;
                case string _:
                    return value;
                case Delegate d:
                    // a listener wired to a component inside the clone calls the clone's copy
                    return d.Target is Object target && map.TryGetValue(target, out Object mappedTarget)
                        ? Delegate.CreateDelegate(d.GetType(), mappedTarget, d.Method)
                        : value;
                case Array array:
                    var copy = (Array)array.Clone();
                    for (int i = 0; i < copy.Length; i++)
                    {
                        copy.SetValue(CopyValue(array.GetValue(i), map, depth + 1), i);
                    }
                    return copy;
            }
            Type type = value.GetType();
            if (type.IsValueType || depth > 10) return value;
            if (value is IList list && type.IsGenericType)
            {
                var newList = (IList)Activator.CreateInstance(type);
                foreach (object item in list)
                {
                    newList.Add(CopyValue(item, map, depth + 1));
                }
                return newList;
            }
            if (value is IDictionary dictionary)
            {
                var newDictionary = (IDictionary)Activator.CreateInstance(type);
                foreach (DictionaryEntry e in dictionary)
                {
                    newDictionary[e.Key] = CopyValue(e.Value, map, depth + 1);
                }
                return newDictionary;
            }
            if (type.Assembly != typeof(object).Assembly && (type.IsSerializable || type.Assembly == typeof(Engine).Assembly))
            {
                object fresh = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                    Type.EmptyTypes, null) != null
                    ? Activator.CreateInstance(type, true)
                    : RuntimeHelpers.GetUninitializedObject(type);
                CopyFields(value, fresh, map, depth + 1);
                return fresh;
            }
            // A reference of a type Unity would not serialize, a non-serializable class for
            // instance, is shared by original and copy here. In Unity the copy keeps whatever its
            // own construction set.
            return value;
        }

        // ---- the main thread's SynchronizationContext ---------------------------------------

        sealed class MainThreadContext : SynchronizationContext
        {
            readonly ConcurrentQueue<(SendOrPostCallback callback, object state)> _queue =
                new ConcurrentQueue<(SendOrPostCallback, object)>();

            public override void Post(SendOrPostCallback d, object state) => _queue.Enqueue((d, state));

            /// <summary>
            /// Send runs the callback at once on the calling thread. Unity's context, when called
            /// from another thread, queues the callback and waits for the main thread to run it.
            /// </summary>
            public override void Send(SendOrPostCallback d, object state) => d(state);

            public override SynchronizationContext CreateCopy() => this;

            public void Pump()
            {
                int n = _queue.Count;
                while (n-- > 0 && _queue.TryDequeue(out var item))
                {
                    Safe(() => item.callback(item.state));
                }
            }
        }
    }
}
