using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;

public class CheckInternet
{
    /// <summary>
    /// The address the check requests (google.com in the shipped game); the start points it at
    /// this machine.
    /// </summary>
    public static string ProbeUrl = "https://google.com";

    /// <summary>
    /// Reports success when a request to ProbeUrl finishes with no error; it must run as a
    /// coroutine.
    /// </summary>
    public static IEnumerator CheckInternetConnection(Action onSucces, Action onFail)
    {
        UnityWebRequest req = new UnityWebRequest(ProbeUrl);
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
