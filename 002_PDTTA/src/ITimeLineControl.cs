/*
 * Start, pause and resume operations, each taking the Unity PlayableDirector to act on.
 */
using UnityEngine;
using UnityEngine.Playables;

public interface ITimeLineControl
{
	void StartTimeLine(PlayableDirector timeline);
	void PauseTimeLine(PlayableDirector timeline);
	void ResumeTimeLine(PlayableDirector timeline);
}
