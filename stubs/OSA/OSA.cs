// Stand-in for OSA (Optimized ScrollView Adapter): a list adapter that creates one item view per item in its content, lays them out in a row and scrolls the content.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Com.TheFallenGames.OSA.Core
{
    /// <summary>What a data helper needs from its adapter.</summary>
    public interface IOSA
    {
        void ResetItems(int itemsCount, bool contentPanelEndEdgeStationary = false, bool keepVelocity = false);
    }

    [Serializable]
    public class BaseParams
    {
        public enum OrientationEnum
        {
            HORIZONTAL,
            VERTICAL
        }

        /// <summary>The parent of the item views; it moves as the list scrolls.</summary>
        public RectTransform Content;
        public OrientationEnum Orientation = OrientationEnum.VERTICAL;
        public Effects effects = new Effects();

        [Serializable]
        public class Effects
        {
            /// <summary>The share of the velocity kept after one second of inertia (0 stops at once, 1 never slows).</summary>
            public float InertiaDecelerationRate = 0.135f;
        }
    }

    /// <summary>
    /// Item i's view sits i item sizes along the scroll axis in the content; the content's
    /// position along that axis is the scroll.
    /// </summary>
    public abstract class OSA<TParams, TItemViewsHolder> : MonoBehaviour, IOSA
        where TParams : BaseParams, new()
        where TItemViewsHolder : BaseItemViewsHolder
    {
        [SerializeField] protected TParams _Params = new TParams();

        // Runtime state, not copied by Instantiate.
        [NonSerialized] readonly List<TItemViewsHolder> _viewsHolders = new List<TItemViewsHolder>();
        [NonSerialized] IEnumerator _smoothScroll;

        public TParams Parameters => _Params;
        public BaseParams BaseParameters => _Params;
        [field: NonSerialized] public bool IsInitialized { get; private set; }
        [field: NonSerialized] public event Action Initialized;

        /// <summary>Content speed in units per second; it decays by effects.InertiaDecelerationRate.</summary>
        [field: NonSerialized] public Vector2 Velocity { get; set; }

        public bool IsHorizontal => _Params.Orientation == BaseParams.OrientationEnum.HORIZONTAL;

        /// <summary>The game's adapter overrides it (false): it takes no insertion at an index.</summary>
        public virtual bool InsertAtIndexSupported => true;

        protected abstract TItemViewsHolder CreateViewsHolder(int itemIndex);

        protected abstract void UpdateViewsHolder(TItemViewsHolder newOrRecycled);

        /// <summary>The adapter needs nothing before Init; subclasses set up their data here.</summary>
        protected virtual void Awake() { }

        protected virtual void Start()
        {
            if (!IsInitialized) Init();
        }

        protected virtual void Update()
        {
            if (!IsInitialized || Velocity == Vector2.zero) return;
            _Params.Content.anchoredPosition += Velocity * Time.deltaTime;
            Velocity *= (float)Math.Pow(_Params.effects.InertiaDecelerationRate, Time.deltaTime);
            if (Velocity.magnitude < 1f) Velocity = Vector2.zero;
        }

        public void Init()
        {
            if (_Params.Content == null) throw new InvalidOperationException(name + ": OSA needs Parameters.Content");
            IsInitialized = true;
            Initialized?.Invoke();
        }

        /// <summary>Replaces every item view with itemsCount new ones.</summary>
        public void ResetItems(int itemsCount, bool contentPanelEndEdgeStationary = false, bool keepVelocity = false)
        {
            int oldCount = _viewsHolders.Count;
            foreach (TItemViewsHolder vh in _viewsHolders) Destroy(vh.root.gameObject);
            _viewsHolders.Clear();
            for (int i = 0; i < itemsCount; i++)
            {
                TItemViewsHolder vh = CreateViewsHolder(i);
                _viewsHolders.Add(vh);
                Place(vh);
                UpdateViewsHolder(vh);
            }
            // Keeping the end edge still moves the start by the change in length.
            if (contentPanelEndEdgeStationary) ScrollDistance += (itemsCount - oldCount) * ItemSize;
            if (!keepVelocity) Velocity = Vector2.zero;
        }

        /// <summary>Jumps so that the point pivotOffset along the item is offsetInView along the viewport.</summary>
        public void ScrollTo(int itemIndex, float offsetInView = 0f, float pivotOffset = 0f)
        {
            if (_smoothScroll != null) StopCoroutine(_smoothScroll);
            _smoothScroll = null;
            Velocity = Vector2.zero;
            ScrollDistance = Target(itemIndex, offsetInView, pivotOffset);
        }

        /// <summary>Scrolls there over duration seconds of frames, then calls onDone.</summary>
        public void SmoothScrollTo(int itemIndex, float duration, float offsetInView = 0f, float pivotOffset = 0f,
            Action onDone = null)
        {
            if (_smoothScroll != null) StopCoroutine(_smoothScroll);
            _smoothScroll = SmoothScroll(Target(itemIndex, offsetInView, pivotOffset), duration, onDone);
            StartCoroutine(_smoothScroll);
        }

        IEnumerator SmoothScroll(float target, float duration, Action onDone)
        {
            float start = ScrollDistance;
            for (float t = 0; t < duration;)
            {
                Velocity = Vector2.zero;
                yield return null;
                t += Time.deltaTime;
                float k = Mathf.Clamp01(t / duration);
                ScrollDistance = Mathf.Lerp(start, target, k * k * (3f - 2f * k));
            }
            ScrollDistance = target;
            Velocity = Vector2.zero;
            _smoothScroll = null;
            onDone?.Invoke();
        }

        int Axis => IsHorizontal ? 0 : 1;

        float ItemSize => _viewsHolders.Count > 0 ? _viewsHolders[0].root.rect.size[Axis] : 0f;

        float ViewportSize => transform is RectTransform viewport ? viewport.rect.size[Axis] : 0f;

        float Target(int itemIndex, float offsetInView, float pivotOffset) =>
            (itemIndex + pivotOffset) * ItemSize - offsetInView * ViewportSize;

        // How far the list is scrolled from its start: items run right (horizontal) or down (vertical).
        float ScrollDistance
        {
            get => IsHorizontal ? -_Params.Content.anchoredPosition.x : _Params.Content.anchoredPosition.y;
            set
            {
                Vector2 p = _Params.Content.anchoredPosition;
                p[Axis] = IsHorizontal ? -value : value;
                _Params.Content.anchoredPosition = p;
            }
        }

        void Place(TItemViewsHolder vh)
        {
            Vector2 p = vh.root.anchoredPosition;
            p[Axis] = (IsHorizontal ? 1 : -1) * vh.ItemIndex * vh.root.rect.size[Axis];
            vh.root.anchoredPosition = p;
        }
    }

    /// <summary>The views of one item: its root (an instance of the item prefab) and what CollectViews finds in it.</summary>
    public class BaseItemViewsHolder
    {
        public RectTransform root;

        public int ItemIndex { get; set; }

        /// <summary>Instantiates the prefab under parent, activates it and collects its views.</summary>
        public void Init(RectTransform rootPrefab, RectTransform parent, int itemIndex)
        {
            root = UnityEngine.Object.Instantiate(rootPrefab, parent, false);
            ItemIndex = itemIndex;
            root.gameObject.SetActive(true);
            CollectViews();
        }

        /// <summary>The base holds only root, which Init has set; subclasses find their views in it.</summary>
        public virtual void CollectViews() { }
    }

    /// <summary>Snaps a scroll view to its items; the game only turns it on and off.</summary>
    public class Snapper8 : MonoBehaviour { }
}

namespace Com.TheFallenGames.OSA.CustomParams
{
    using Com.TheFallenGames.OSA.Core;

    [Serializable]
    public class BaseParamsWithPrefab : BaseParams
    {
        /// <summary>Instantiated once per item view.</summary>
        public RectTransform ItemPrefab;
    }
}

namespace Com.TheFallenGames.OSA.DataHelpers
{
    using Com.TheFallenGames.OSA.Core;

    /// <summary>Keeps an adapter's item list and tells the adapter of each change.</summary>
    public class SimpleDataHelper<T>
    {
        readonly IOSA _adapter;
        readonly List<T> _items = new List<T>();

        public SimpleDataHelper(IOSA adapter) { _adapter = adapter; }

        public int Count => _items.Count;

        public T this[int index] => _items[index];

        /// <summary>Adds the item; the adapter rebuilds its views, as one without insertion at an index does.</summary>
        public void InsertOneAtEnd(T item)
        {
            _items.Add(item);
            _adapter.ResetItems(_items.Count);
        }
    }
}
