/*
 * Serializable pairing of a GameObject with a count, which defaults to 100.
 */
using UnityEngine;

[System.Serializable]
public class ObjectsPool
{
    public GameObject obj;
    public int numberObjects = 100;
}
