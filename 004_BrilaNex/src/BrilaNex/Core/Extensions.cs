using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Playables;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

namespace BrilaNex.Core
{
    /// <summary>
    /// Small helpers for lists, transforms, game objects and vectors. Random picks use
    /// UnityEngine.Random, so a seeded level picks the same values every time.
    /// </summary>
    public static class Extensions
    {
        public static Vector2 PerpendicularClockwise(Vector2 vector)
        {
            return new Vector2(vector.y, -vector.x);
        }

        public static Vector2 PerpendicularCounterClockwise(Vector2 vector)
        {
            return new Vector2(-vector.y, vector.x);
        }

        /// <summary>
        /// A random value between x and y of the vector.
        /// </summary>
        public static float RandomRange(this Vector2 minMax)
        {
            return Random.Range(minMax.x, minMax.y);
        }

        /// <summary>
        /// A random element, or the default (null) for an empty list, which the puzzle generators
        /// read as "no move left".
        /// </summary>
        public static T GetRandomValue<T>(this IList<T> list)
        {
            if (list.Count == 0) return default;
            return list[Random.Range(0, list.Count)];
        }

        public static T FromList<T>(this List<T> list)
        {
            return list.GetRandomValue();
        }

        public static T GetRandomValueAndRemove<T>(this List<T> list)
        {
            int index = Random.Range(0, list.Count);
            T value = list[index];
            list.RemoveAt(index);
            return value;
        }

        /// <summary>
        /// count different indices into the list, in random order.
        /// </summary>
        public static int[] GetRandomUniqueIndices<T>(this List<T> list, int count)
        {
            var indices = new List<int>();
            for (int i = 0; i < list.Count; i++)
            {
                indices.Add(i);
            }

            count = Mathf.Clamp(count, 0, list.Count);
            int[] picked = new int[count];
            for (int i = 0; i < count; i++)
            {
                picked[i] = indices.GetRandomValueAndRemove();
            }

            return picked;
        }

        /// <summary>
        /// Destroys the game object of every element (or the element itself when it is a game
        /// object) and empties the list.
        /// </summary>
        public static void DestroyGameObjectsAndClear<T>(this List<T> list) where T : Object
        {
            foreach (T item in list)
            {
                if (item is Component component)
                {
                    if (component != null) Object.Destroy(component.gameObject);
                }
                else if (item != null)
                {
                    Object.Destroy(item);
                }
            }

            list.Clear();
        }

        public static void InvokeWithDelay(this MonoBehaviour behaviour, Action action, float delay)
        {
            behaviour.StartCoroutine(InvokeAfter(action, delay));
        }

        private static IEnumerator InvokeAfter(Action action, float delay)
        {
            yield return new WaitForSeconds(delay);
            action();
        }

        /// <summary>
        /// True when the layer is one of the mask's layers.
        /// </summary>
        public static bool Contains(this LayerMask mask, int layer)
        {
            return (mask.value & (1 << layer)) != 0;
        }

        public static T GetOrAddComponent<T>(this GameObject gameObject) where T : Component
        {
            T component = gameObject.GetComponent<T>();
            return component != null ? component : gameObject.AddComponent<T>();
        }

        public static void SetLayerRecursively(this GameObject gameObject, int layer)
        {
            gameObject.layer = layer;
            foreach (Transform child in gameObject.transform)
            {
                child.gameObject.SetLayerRecursively(layer);
            }
        }

        public static List<Transform> GetChildren(this Transform transform)
        {
            var children = new List<Transform>();
            foreach (Transform child in transform)
            {
                children.Add(child);
            }

            return children;
        }

        public static void DestroyAllChildren(this Transform transform)
        {
            foreach (Transform child in transform.GetChildren())
            {
                Object.Destroy(child.gameObject);
            }
        }

        /// <summary>
        /// The first descendant with the name, searching level by level.
        /// </summary>
        public static Transform FindDeepChild(this Transform parent, string name)
        {
            var queue = new Queue<Transform>();
            queue.Enqueue(parent);
            while (queue.Count > 0)
            {
                Transform current = queue.Dequeue();
                if (current != parent && current.name == name)
                {
                    return current;
                }

                foreach (Transform child in current)
                {
                    queue.Enqueue(child);
                }
            }

            return null;
        }

        /// <summary>
        /// Plays the director from the start and ends when it has stopped playing.
        /// </summary>
        public static IEnumerator PlayCoroutine(this PlayableDirector director)
        {
            director.time = 0;
            director.Play();
            yield return null;
            while (director != null && director.state == PlayState.Playing)
            {
                yield return null;
            }
        }

        /// <summary>
        /// Calls the action when the object is clicked, through an EventTrigger on it.
        /// </summary>
        public static void AddClickEventTriggerEntry(this GameObject gameObject, UnityAction<BaseEventData> action)
        {
            EventTrigger trigger = gameObject.GetOrAddComponent<EventTrigger>();
            var entry = new EventTrigger.Entry { eventID = EventTriggerType.PointerClick };
            entry.callback.AddListener(action);
            trigger.triggers.Add(entry);
        }
    }
}
