using UnityEngine;

/// <summary>
/// The overlay the BoogieWoogie story is shown on; the manager keeps a reference to it and the
/// scene decides what it contains.
/// </summary>
public class StoryOverlay : MonoBehaviour
{
}
