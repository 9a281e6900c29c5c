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
		// The object is hidden on every platform, whatever value is passed.
		gameObject.SetActive(false);
	}
}
