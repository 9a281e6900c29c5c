// Stand-in for DOTween's Tween: the timeline shared by tweeners and sequences (delay, loops, ease, callbacks, Kill/Complete and the waits), moved by TweenManager or by a parent Sequence.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

namespace DG.Tweening
{
    public abstract class Tween
    {
        /// <summary>Absorbs float drift from summing fixed frame steps, so a loop ends on its last frame.</summary>
        internal const float Epsilon = 1e-4f;

        internal float delay;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal AnimationCurve easeCurve;
        internal bool speedBased;
        internal UpdateType updateType;
        internal bool isIndependentUpdate;
        internal TweenCallback onStart, onStepComplete, onComplete, onKill;
        internal Sequence parent;
        internal UnityEngine.Object target;

        internal bool active = true;
        internal bool completed;
        internal float elapsed;
        bool _started, _atStart;
        int _completedLoops;
        List<TaskCompletionSource<bool>> _waiters;

        /// <summary>Length of one loop, without the delay.</summary>
        internal abstract float Duration { get; }

        internal float FullDuration => loops < 0 ? float.PositiveInfinity : delay + Duration * loops;

        /// <summary>Captures start values; runs once, when the delay has passed.</summary>
        internal virtual void Startup()
        {
        }

        /// <summary>Applies the state at loopTime (0..Duration) of loop loopIndex.</summary>
        internal abstract void Render(int loopIndex, float loopTime);

        /// <summary>Puts the content back to its start without firing callbacks.</summary>
        internal abstract void RewindContent();

        internal virtual void BeginLoop()
        {
        }

        internal virtual void KillContent()
        {
        }

        internal float Eased(float p) => easeCurve != null ? easeCurve.Evaluate(p) : EaseMath.Evaluate(ease, p);

        bool TargetGone => !ReferenceEquals(target, null) && target == null;

        /// <summary>Moves the tween to a time measured from its creation (delay included).</summary>
        internal void Goto(float time)
        {
            if (!active) return;
            if (TargetGone)
            {
                KillQuietly();
                return;
            }
            elapsed = Math.Max(0f, time);
            if (elapsed < delay)
            {
                Rewind();
                return;
            }
            if (!EnsureStarted()) return;
            _atStart = false;

            float d = Duration;
            float t = elapsed - delay;
            int done = d > 0f ? (int)Math.Min(Math.Floor((t + Epsilon) / d), int.MaxValue - 1)
                : loops < 0 ? _completedLoops + 1 : loops;
            bool finished = loops >= 0 && done >= loops;
            if (finished) done = loops;
            if (done < _completedLoops)
            {
                _completedLoops = done;
                completed = false;
            }
            while (_completedLoops < done)
            {
                Render(_completedLoops, d);
                if (!active) return;
                _completedLoops++;
                onStepComplete?.Invoke();
                if (!active) return;
                if (loops < 0 || _completedLoops < loops) BeginLoop();
            }
            if (finished)
            {
                if (!completed) Finish();
                return;
            }
            Render(done, Math.Min(Math.Max(t - done * d, 0f), d));
        }

        bool EnsureStarted()
        {
            if (_started) return true;
            _started = true;
            Startup();
            onStart?.Invoke();
            return active;
        }

        void Finish()
        {
            completed = true;
            onComplete?.Invoke();
            ResolveWaiters();
            if (active && parent == null) Kill();
        }

        /// <summary>Back to the start of the first loop without firing callbacks (used by sequences
        /// replaying their content, and before a kill).</summary>
        public void Rewind()
        {
            if (!_started || _atStart) return;
            _atStart = true;
            _completedLoops = 0;
            completed = false;
            RewindContent();
        }

        internal void KillQuietly()
        {
            if (!active) return;
            active = false;
            KillContent();
            ResolveWaiters();
        }

        public void Kill(bool complete = false)
        {
            if (!active) return;
            if (complete) Complete();
            if (!active) return;
            active = false;
            KillContent();
            onKill?.Invoke();
            ResolveWaiters();
        }

        /// <summary>Jumps to the end and fires OnComplete; an endless loop ends at the end of its current loop.</summary>
        public void Complete()
        {
            if (!active || completed) return;
            if (loops >= 0)
            {
                if (EnsureStarted()) Goto(FullDuration);
                return;
            }
            if (!EnsureStarted()) return;
            _atStart = false;
            Render(_completedLoops, Duration);
            if (active) Finish();
        }

        public bool IsComplete() => completed;

        /// <summary>For coroutines: waits until the tween completes or is killed.</summary>
        public CustomYieldInstruction WaitForCompletion() => new WaitForTween(this);

        public Task AsyncWaitForCompletion() => AsyncWaitForCompletion(CancellationToken.None);

        /// <summary>Ends when the tween completes or is killed; cancelling the token cancels the wait
        /// (not the tween). Continuations run on the caller's (main-thread) context.</summary>
        public Task AsyncWaitForCompletion(CancellationToken cancellationToken)
        {
            if (!active || completed) return Task.CompletedTask;
            if (cancellationToken.IsCancellationRequested) return Task.FromCanceled(cancellationToken);
            var tcs = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            (_waiters ??= new List<TaskCompletionSource<bool>>()).Add(tcs);
            if (cancellationToken.CanBeCanceled)
            {
                CancellationTokenRegistration registration =
                    cancellationToken.Register(() => tcs.TrySetCanceled(cancellationToken));
                tcs.Task.ContinueWith(_ => registration.Dispose(), TaskScheduler.Default);
            }
            return tcs.Task;
        }

        void ResolveWaiters()
        {
            if (_waiters == null) return;
            List<TaskCompletionSource<bool>> waiters = _waiters;
            _waiters = null;
            foreach (TaskCompletionSource<bool> tcs in waiters) tcs.TrySetResult(true);
        }

        sealed class WaitForTween : CustomYieldInstruction
        {
            readonly Tween _tween;

            public WaitForTween(Tween tween)
            {
                _tween = tween;
            }

            public override bool keepWaiting => _tween.active && !_tween.completed;
        }
    }
}
