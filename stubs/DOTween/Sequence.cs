// Stand-in for DOTween's Sequence: a timeline of nested tweens, callbacks and intervals; nested tweens are moved by the sequence's (eased) time, not on their own.
using System;
using System.Collections.Generic;

namespace DG.Tweening
{
    public sealed class Sequence : Tween
    {
        sealed class Item
        {
            public float Position;
            public Tween Tween;
            public TweenCallback Callback;
            public bool Fired;
        }

        readonly List<Item> _items = new List<Item>();
        float _intervalEnd;
        float _lastInsert;

        internal Sequence()
        {
            ease = Ease.Linear;
        }

        internal override float Duration
        {
            get
            {
                float end = _intervalEnd;
                foreach (Item item in _items)
                {
                    if (item.Tween != null) end = Math.Max(end, item.Position + item.Tween.FullDuration);
                    else end = Math.Max(end, item.Position);
                }
                return end;
            }
        }

        public Sequence Append(Tween t) => Add(Duration, t);

        /// <summary>Starts t together with the last tween, callback or interval added.</summary>
        public Sequence Join(Tween t) => Add(_lastInsert, t);

        public Sequence Insert(float atPosition, Tween t) => Add(atPosition, t);

        public Sequence AppendCallback(TweenCallback callback)
        {
            _lastInsert = Duration;
            _items.Add(new Item { Position = _lastInsert, Callback = callback });
            return this;
        }

        public Sequence AppendInterval(float interval)
        {
            _lastInsert = Duration;
            _intervalEnd = _lastInsert + interval;
            return this;
        }

        /// <summary>
        /// Adds any tween without checks, while DOTween logs an error and leaves out a tween that
        /// is killed or already nested, and anything added once the sequence has started.
        /// </summary>
        Sequence Add(float position, Tween t)
        {
            _lastInsert = position;
            t.parent = this;
            _items.Add(new Item { Position = position, Tween = t });
            return this;
        }

        /// <summary>
        /// loopIndex is ignored, so a sequence set to LoopType.Yoyo replays forward on every loop,
        /// whereas DOTween plays its odd loops backwards.
        /// </summary>
        internal override void Render(int loopIndex, float loopTime)
        {
            float d = Duration;
            float time = d > 0f ? Eased(loopTime / d) * d : 0f;
            for (int i = 0; i < _items.Count && active; i++)
            {
                Item item = _items[i];
                if (item.Tween == null)
                {
                    if (item.Fired || item.Position > time + Epsilon) continue;
                    item.Fired = true;
                    item.Callback?.Invoke();
                }
                else if (time + Epsilon >= item.Position)
                {
                    item.Tween.Goto(time - item.Position);
                }
                else
                {
                    item.Tween.Rewind();
                }
            }
        }

        /// <summary>Later tweens are rewound first, so the earliest start value on a property wins.</summary>
        internal override void RewindContent()
        {
            for (int i = _items.Count - 1; i >= 0; i--)
            {
                _items[i].Fired = false;
                _items[i].Tween?.Rewind();
            }
        }

        internal override void BeginLoop() => RewindContent();

        internal override void KillContent()
        {
            foreach (Item item in _items) item.Tween?.KillQuietly();
        }
    }
}
