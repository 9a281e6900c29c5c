/*
 * Declares an empty component with no fields or behaviour.
 */
using UnityEngine;
using UnityEngine.Video;

public class VideoPlayerLoopPointReachedHook : MonoBehaviour
{
}
