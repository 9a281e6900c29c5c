/*
 * Object wrapper over a task state from CoroutineTaskManager. The constructor creates the state
 * from an enumerator, subscribes to its completion and starts it unless autoStart is false. Start,
 * Stop, Pause, Unpause, Running and Paused forward straight to that state. Finished re-raises its
 * completion along with the manual flag.
 */
using System.Collections;

namespace CoroutineTaskManager
{
    public class CoroutineTask
    {
        public bool Running
        {
            get { return task.Running; }
        }


        public bool Paused
        {
            get { return task.Paused; }
        }

        public delegate void FinishedHandler(bool manual);

        public event FinishedHandler Finished;

        private CoroutineTaskManager.TaskState task;


        public CoroutineTask(IEnumerator c, bool autoStart = true)
        {
            task          =  CoroutineTaskManager.CreateTask(c);
            task.Finished += TaskFinished;

            if (autoStart)
                Start();
        }


        public void Start()
        {
            task.Start();
        }


        public void Stop()
        {
            task.Stop();
        }


        public void Pause()
        {
            task.Pause();
        }


        public void Unpause()
        {
            task.Unpause();
        }


        private void TaskFinished(bool manual)
        {
            // Only invoked when at least one handler is subscribed.
            if (Finished != null)
                Finished(manual);
        }
    }
}
