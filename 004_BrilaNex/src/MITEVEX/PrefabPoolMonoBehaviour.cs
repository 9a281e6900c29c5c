/*
 * Wraps a PrefabPool in a component so its settings come from the inspector. Awake builds the pool
 * under this transform, so Pool is null before Awake.
 */
using UnityEngine;

namespace MITEVEX
{
    public class PrefabPoolMonoBehaviour : MonoBehaviour
    {
        [SerializeField]
        private string _poolName;
        [SerializeField]
        private GameObject _prefab;
        [SerializeField]
        private int _initialCount;
        [SerializeField]
        private PoolInflationType _poolInflationType;

        private PrefabPool _pool;

        public PrefabPool Pool => _pool;

        protected void Awake()
        {
            _pool = new PrefabPool(_poolName, _prefab, _initialCount, _poolInflationType, this.transform);
        }
    }
}
