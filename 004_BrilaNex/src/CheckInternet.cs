using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;

public class CheckInternet
{
    /// <summary>
    /// Reports success when a request to google.com finishes with no error; it must run as a
    /// coroutine.
    /// </summary>
    public static IEnumerator CheckInternetConnection(Action onSucces, Action onFail)
    {
        UnityWebRequest req = new UnityWebRequest("https://google.com");
        yield return req.SendWebRequest();
        // Any error, including a non-success HTTP response, is reported as a failure.
        if (req.error != null)
        {    
            onFail?.Invoke();
        }
        else
        {
            onSucces?.Invoke();
        }
    }
}
