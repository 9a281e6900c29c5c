using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// Signs players up for the newsletter through the newsletter service over HTTP. The service's
/// address is a setting: a subscribe is a form POST of the e-mail and tags to {address}/subscribe,
/// and the confirmation check a GET of {address}/status?email=..., whose MailchimpResponse message is
/// "subscribed" once the player has confirmed the e-mail. A failed request reaches the fail
/// callback, whose response body, when the service sent one, is a MailchimpResponse.
/// </summary>
public class MailChimpManager : MonoSingleton<MailChimpManager>
{
    [Serializable]
    public class MailchimpResponse
    {
        public string message;
    }

    [Tooltip("Address of the newsletter service.")]
    [SerializeField]
    private string _serviceUrl = "http://localhost:8080/newsletter";

    public void SubscribeUserToMailchimpWithCallback(string email, Action callbackOnSuccess,
        Action<UnityWebRequest> callbackOnFail, string tags = null)
    {
        var form = new List<IMultipartFormSection>
        {
            new MultipartFormDataSection("email", email),
            new MultipartFormDataSection("tags", tags ?? "")
        };
        StartCoroutine(Send(UnityWebRequest.Post(_serviceUrl + "/subscribe", form),
            request => callbackOnSuccess?.Invoke(), callbackOnFail));
    }

    public void CheckIfSubscriptionConfirmedWithCallback(string email, Action<bool> callbackOnChecked,
        Action<UnityWebRequest> callbackOnFail)
    {
        string url = _serviceUrl + "/status?email=" + UnityWebRequest.EscapeURL(email);
        StartCoroutine(Send(UnityWebRequest.Get(url), request =>
        {
            var response = JsonUtility.FromJson<MailchimpResponse>(request.downloadHandler.text);
            callbackOnChecked?.Invoke(response != null && response.message == "subscribed");
        }, callbackOnFail));
    }

    private IEnumerator Send(UnityWebRequest request, Action<UnityWebRequest> onSuccess,
        Action<UnityWebRequest> onFail)
    {
        using (request)
        {
            yield return request.SendWebRequest();
            if (request.isNetworkError || request.isHttpError)
            {
                Debug.Log("Newsletter service: " + request.error);
                onFail?.Invoke(request);
            }
            else
            {
                onSuccess(request);
            }
        }
    }
}
