/*
 * Reuses copies of one prefab instead of creating and destroying them. The constructor fills a
 * stack of inactive copies parented under _parent. Get pops one, growing the stack by the
 * inflation rule when it is empty, and Release deactivates the object and pushes it back. Spawn
 * and despawn are announced through PoolListenerEvents components or Unity messages, as
 * Notifications selects.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MITEVEX
{
    public class PrefabPool
    {
        public enum Notifications
        {
            None,
            PoolListeners,
            SendMessage,
            BroadcastMessage
        }
        
        /// <summary>
        /// Method names called through SendMessage and BroadcastMessage.
        /// </summary>
        const string onSpawn = "OnSpawn";
        const string onDespawn = "OnDespawn";
        private PoolInflationType inflationType;
        private string poolName;
        private int objectsInUse;
        private bool _collectionIntegrityCheck;
        /// <summary>
        /// LIFO, so the most recently released object is handed out first.
        /// </summary>
        private Stack<GameObject> availableObjStack = new Stack<GameObject>();
        private GameObject _prefab;
        private Notifications _notifications;
        private Transform _parent;
        
        public PrefabPool(string poolName, GameObject prefab, int initialCount, PoolInflationType type, Transform parent, bool collectionIntegrityCheck = false, Notifications notificationType = Notifications.PoolListeners)
        {
            _notifications = notificationType;
            _collectionIntegrityCheck = collectionIntegrityCheck;
            // With no prefab the constructor stops here and creates nothing; only the notification
            // settings are kept.
            if (prefab == null)
            {
                return;
            }

            this.poolName = poolName;
            this.inflationType = type;
            this._prefab = prefab;
            _parent = parent;
            // At least one copy is made, even if initialCount is 0 or negative.
            PopulatePool(Mathf.Max(initialCount, 1));
        }

        private void AddObjectToPool(GameObject po)
        {
            po.SetActive(false);
            availableObjStack.Push(po);
        }

        private void PopulatePool(int initialCount)
        {
            for (int i = 0; i < initialCount; ++i)
            {
                // worldPositionStays true keeps the prefab's world transform when it is parented.
                GameObject po = Object.Instantiate(_prefab, _parent, true);
                po.SetActive(false);
                AddObjectToPool(po);
            }
        }

        /// <summary>
        /// The object comes back still inactive, so the caller must activate and place it. reset
        /// only decides whether spawn is announced.
        /// </summary>
        public GameObject Get(bool reset)
        {

            // retrieve from the pool if you can
            GameObject po = null;
            if (availableObjStack.Count > 0)
            {
                po = availableObjStack.Pop();
            }
            else
            {

                int increaseAmount = 0;
                switch (inflationType)
                {
                    case PoolInflationType.INCREMENT:
                        increaseAmount = 1;
                        break;
                    case PoolInflationType.DOUBLE:
                        // Grows by the current total. For example, 3 in use adds 3, and one of
                        // those is popped.
                        increaseAmount = availableObjStack.Count + Mathf.Max(objectsInUse, 0);
                        break;
                }

                // Any inflation type other than these two, or DOUBLE with nothing in use, leaves 0
                // here, and Get then returns null.
                if (increaseAmount > 0)
                {
                    PopulatePool(increaseAmount);
                    po = availableObjStack.Pop();
                }
            }

            GameObject retval = null;
            if (po != null)
            {
                // Counted only when an object is actually handed out.
                objectsInUse++;
                retval = po;
                if (reset)
                {
                    BroadCastSpawn(po);
                }
            }

            return retval;
        }

        /// <summary>
        /// Does not check that po came from this pool or is not already in the stack; each call
        /// pushes it and decrements objectsInUse.
        /// </summary>
        public void Release(GameObject po)
        {
            objectsInUse--;
            // Despawn is announced before deactivation, so listeners still run on an active
            // object.
            BroadCastDespawn(po);
            AddObjectToPool(po);
            // Reparenting comes after deactivation and moves the object back under the pool's
            // parent.
            po.transform.parent = _parent;
        }

        public void BroadCastSpawn(GameObject spawnedObject)
        {
            if (_notifications == Notifications.None)
            {
                return;
            }

            if (_notifications == Notifications.PoolListeners)
            {
                // The object is still inactive here, so inactive listeners are included.
                var eventListeners = spawnedObject?.GetComponentsInChildren<PoolListenerEvents>(true);
                if (eventListeners != null)
                    foreach (var listener in eventListeners)
                        listener.OnSpawn();
                return;
            }

            if (_notifications == Notifications.SendMessage)
            {
                // SendMessage reaches only components on the object itself, while BroadcastMessage
                // below also reaches its children. DontRequireReceiver avoids an error when no
                // OnSpawn method exists.
                spawnedObject?.SendMessage(onSpawn, null, SendMessageOptions.DontRequireReceiver);
                return;
            }

            if (_notifications == Notifications.BroadcastMessage)
            {
                spawnedObject?.BroadcastMessage(onSpawn, null, SendMessageOptions.DontRequireReceiver);
                return;
            }
        }

        public void BroadCastDespawn(GameObject despawnedObject)
        {
            if (_notifications == Notifications.None)
            {
                return;
            }

            if (_notifications == Notifications.PoolListeners)
            {
                // Without includeInactive only active children are found, which works here because
                // the object is still active.
                var eventListeners = despawnedObject?.GetComponentsInChildren<PoolListenerEvents>();
                if (eventListeners != null)
                    foreach (var listener in eventListeners)
                        listener.OnDespawn();
                return;
            }

            if (_notifications == Notifications.SendMessage)
            {
                despawnedObject?.SendMessage(onDespawn, null, SendMessageOptions.DontRequireReceiver);
                return;
            }

            if (_notifications == Notifications.BroadcastMessage)
            {
                despawnedObject?.BroadcastMessage(onDespawn, null, SendMessageOptions.DontRequireReceiver);
                return;
            }
        }
    }
}
