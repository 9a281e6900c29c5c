using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps inactive instances of a few prefabs for reuse, one pool per ObjectsPool entry of the
/// inspector list; a prefab index is the position of its entry. Callers only use the static
/// GiveObj and Takeobj, which go through the SimplePool in the scene. When the scene has none, one
/// is created whose only pool (index 0) holds the New York City car prefab of
/// NYCVisualSetupData, the prefab LaneManager asks for.
/// </summary>
public class SimplePool : MonoBehaviour
{
    [SerializeField] private List<ObjectsPool> _objectsPools = new List<ObjectsPool>();

    private static SimplePool _instance;

    private readonly List<Stack<GameObject>> _freeObjects = new List<Stack<GameObject>>();
    private readonly Dictionary<GameObject, int> _poolIndexOfObject = new Dictionary<GameObject, int>();
    private readonly HashSet<GameObject> _pooledObjects = new HashSet<GameObject>();

    private static SimplePool Instance
    {
        get
        {
            // Unity null: a pool destroyed with its scene is replaced by the next scene's pool.
            if (_instance == null)
            {
                _instance = FindObjectOfType<SimplePool>();
            }

            if (_instance == null)
            {
                _instance = new GameObject("SimplePool").AddComponent<SimplePool>();
                _instance._objectsPools.Add(new ObjectsPool
                {
                    obj = BrilaNex.Core.Singleton.SingletonScriptableObject<NYCVisualSetupData>.Instance.CarPrefab,
                    numberObjects = 0
                });
            }

            return _instance;
        }
    }

    /// <summary>
    /// Hands out an inactive instance of prefab prefabIdx, parented under the pool; the caller
    /// activates and reparents it. Returns null, with an error, for an index without a prefab.
    /// </summary>
    public static GameObject GiveObj(int prefabIdx)
    {
        return Instance.Give(prefabIdx);
    }

    /// <summary>
    /// Deactivates a handed-out instance and parks it under the pool for the next GiveObj. An
    /// object the pool did not make is destroyed instead.
    /// </summary>
    public static void Takeobj(GameObject obj)
    {
        Instance.Take(obj);
    }

    private void Awake()
    {
        if (_instance == null)
        {
            _instance = this;
        }
    }

    /// <summary>
    /// Each pool is filled with its numberObjects instances up front, so play does not instantiate.
    /// </summary>
    private void Start()
    {
        for (int i = 0; i < _objectsPools.Count; i++)
        {
            Stack<GameObject> free = GetFreeStack(i);
            int missing = _objectsPools[i].numberObjects - free.Count;
            for (int k = 0; k < missing && _objectsPools[i].obj != null; k++)
            {
                GameObject created = CreateInstance(i);
                _pooledObjects.Add(created);
                free.Push(created);
            }
        }
    }

    private void OnDestroy()
    {
        if (_instance == this)
        {
            _instance = null;
        }
    }

    private GameObject Give(int prefabIdx)
    {
        if (prefabIdx < 0 || prefabIdx >= _objectsPools.Count || _objectsPools[prefabIdx].obj == null)
        {
            Debug.LogError($"[SimplePool::GiveObj] No prefab for index {prefabIdx}");
            return null;
        }

        Stack<GameObject> free = GetFreeStack(prefabIdx);
        while (free.Count > 0)
        {
            GameObject pooled = free.Pop();
            _pooledObjects.Remove(pooled);
            // Skips instances destroyed while parked, for example with a parent.
            if (pooled != null)
            {
                return pooled;
            }
        }

        return CreateInstance(prefabIdx);
    }

    private void Take(GameObject obj)
    {
        if (obj == null || _pooledObjects.Contains(obj))
        {
            return;
        }

        if (!_poolIndexOfObject.TryGetValue(obj, out int poolIndex))
        {
            Debug.LogWarning($"[SimplePool::Takeobj] {obj.name} was not made by the pool and is destroyed");
            Destroy(obj);
            return;
        }

        obj.SetActive(false);
        obj.transform.SetParent(transform, false);
        _pooledObjects.Add(obj);
        GetFreeStack(poolIndex).Push(obj);
    }

    private GameObject CreateInstance(int poolIndex)
    {
        GameObject created = Instantiate(_objectsPools[poolIndex].obj, transform);
        created.SetActive(false);
        _poolIndexOfObject[created] = poolIndex;
        return created;
    }

    private Stack<GameObject> GetFreeStack(int poolIndex)
    {
        while (_freeObjects.Count <= poolIndex)
        {
            _freeObjects.Add(new Stack<GameObject>());
        }

        return _freeObjects[poolIndex];
    }
}
