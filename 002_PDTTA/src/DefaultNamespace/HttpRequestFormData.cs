/*
 * Posts configured strings to a server. DoRequest starts a coroutine that joins the list with '&'
 * and sends the result as one multipart form section to _serverUrl. It then logs either the error
 * or the response text.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

namespace DefaultNamespace
{
    public class HttpRequestFormData : MonoBehaviour
    {
        [SerializeField] private string     _serverUrl;
        [SerializeField] private List<string> _formNormalData;
    
        public void DoRequest()
        {
            StartCoroutine(Upload());
        }

        IEnumerator Upload()
        {
            List<IMultipartFormSection> formData = new List<IMultipartFormSection>();
        
            string combinedString = "";
            for (int i = 0; i < _formNormalData.Count; i++)
            {
                // For example, ["a=1", "b=2"] becomes "a=1&b=2", and an empty list sends an empty
                // string.
                combinedString += (i!=0?"&":"")+_formNormalData[i];
            }
         
            formData.Add(new MultipartFormDataSection (combinedString));

            UnityWebRequest www = UnityWebRequest.Post(this._serverUrl, formData);
            yield return www.SendWebRequest();

            // Network and HTTP failures are only logged, with no retry and no result passed to
            // callers.
            if(www.isNetworkError || www.isHttpError) {
                Debug.Log(www.error);
            }
            else {
                Debug.Log(www.downloadHandler.text);
                Debug.Log("Form upload complete!");
            }
        }
        
    }
}
