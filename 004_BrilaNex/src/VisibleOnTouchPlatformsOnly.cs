using UnityEngine;
using UnityEngine.Serialization;

public class VisibleOnTouchPlatformsOnly : MonoBehaviour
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
#if UNITY_WEBGL
		gameObject.SetActive(WebGLMobileBrowserDetect.IsWebGLMobile());
#else
		gameObject.SetActive(false);
#endif
	}
}
