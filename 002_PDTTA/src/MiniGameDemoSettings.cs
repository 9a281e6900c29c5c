/*
 * Empty abstract ScriptableObject base type that declares no members of its own.
 */
using UnityEngine;

public abstract class MiniGameDemoSettings : ScriptableObject
{

}
