using UnityEngine;
using UnityEngine.Serialization;

public class VisibleOnPCOnly : MonoBehaviour
{
	/// <summary> Should be removed on Ios and android </summary>
	[FormerlySerializedAs("_show")]
	[SerializeField]
	private bool _showOnStart = true;

	private void Start()
	{
		// Shown or hidden once at Start by the inspector flag, on every platform.
		gameObject.SetActive(_showOnStart);
	}
}
