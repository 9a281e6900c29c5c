/*
 * Both static checks return false on every platform and build.
 */
using UnityEngine;

public class WebGLMobileBrowserDetect : MonoBehaviour 
{
	public static bool IsWebGLMobile()
	{
        return false;
	}

	public static bool IsWebGLMobileSafari()
	{
		return false;
	}
}
