using System.Collections;
using UnityEngine;

namespace CoroutineTaskManager
{
    /// <summary>
    /// Runs coroutines for code that is not a MonoBehaviour: a runner object, made on first use and
    /// kept across scene loads, starts them. Each TaskState can be paused, unpaused and stopped, and
    /// raises Finished when its coroutine ends (manual is true when it was stopped).
    /// </summary>
    public class CoroutineTaskManager : MonoBehaviour
    {
        public class TaskState
        {
            public delegate void FinishedHandler(bool manual);

            public event FinishedHandler Finished;

            private readonly IEnumerator _coroutine;
            private bool _stopped;

            public TaskState(IEnumerator coroutine)
            {
                _coroutine = coroutine;
            }

            public bool Running { get; private set; }

            public bool Paused { get; private set; }

            public void Start()
            {
                Running = true;
                Runner.StartCoroutine(CallWrapper());
            }

            public void Stop()
            {
                _stopped = true;
                Running = false;
            }

            public void Pause()
            {
                Paused = true;
            }

            public void Unpause()
            {
                Paused = false;
            }

            private IEnumerator CallWrapper()
            {
                while (Running)
                {
                    if (Paused)
                    {
                        yield return null;
                    }
                    else if (_coroutine != null && _coroutine.MoveNext())
                    {
                        yield return _coroutine.Current;
                    }
                    else
                    {
                        Running = false;
                    }
                }

                Finished?.Invoke(_stopped);
            }
        }

        private static CoroutineTaskManager _runner;

        private static CoroutineTaskManager Runner
        {
            get
            {
                if (_runner == null)
                {
                    var go = new GameObject("CoroutineTaskManager");
                    DontDestroyOnLoad(go);
                    _runner = go.AddComponent<CoroutineTaskManager>();
                }

                return _runner;
            }
        }

        public static TaskState CreateTask(IEnumerator coroutine)
        {
            return new TaskState(coroutine);
        }
    }
}
