using UnityEngine;
using UnityEngine.Serialization;

public class VisibleOnIOSAndroidOnly : MonoBehaviour
{
	[FormerlySerializedAs("_show")]
	[SerializeField]
	private bool _showOnStart = true;
	
	private void Start()
	{
		SetActiveCheckPlatform(_showOnStart);
	}
	
	public void SetActiveCheckPlatform( bool active )
	{
		// The object is shown only on iOS and Android, and only when active is true.
#if UNITY_IOS || UNITY_ANDROID
		gameObject.SetActive(active);
#else
		gameObject.SetActive(false);
#endif
	}
}
