using UnityEngine;
using UnityEngine.Serialization;

public class VisibleOnSwitchOnly : MonoBehaviour
{
	/// <summary> Should be removed on Ios and android </summary>
	[FormerlySerializedAs("_show")]
	[SerializeField] private bool _showOnStart = true;

	/// <summary> DebugBuild will disable on RELEASE</summary>
	[SerializeField] private bool _debugBuildOnly = true;

	private void Start()
	{
		SetActiveCheckPlatform(_showOnStart);
	}

	public void SetActiveCheckPlatform(bool active)
	{
#if !UNITY_SWITCH
		gameObject.SetActive(false);
#endif
	}
}
