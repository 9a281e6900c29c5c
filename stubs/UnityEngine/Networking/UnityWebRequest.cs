// Stand-in for Unity's UnityEngine.Networking.UnityWebRequest: real HTTP through HttpClient on a background
// task; the request and its operation report isDone on the frame loop once the response or a failure is in.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        static readonly HttpClient Client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        const int DefaultTimeoutSeconds = 10;

        HttpContent _body;
        CancellationTokenSource _cancel;
        UnityWebRequestAsyncOperation _operation;
        volatile bool _isDone;
        volatile bool _aborted;

        /// <summary>A GET request without a download handler: the response body is not kept.</summary>
        public UnityWebRequest(string url)
        {
            this.url = url;
            method = "GET";
        }

        public string url { get; set; }
        public string method { get; set; }

        /// <summary>Seconds before the request fails; 0 means the default of 10 s.</summary>
        public int timeout { get; set; }

        public DownloadHandler downloadHandler { get; private set; }
        public bool isDone => _isDone;
        public long responseCode { get; private set; }

        /// <summary>Null on success; set on a network failure or a response that is not 2xx.</summary>
        public string error { get; private set; }

        public bool isNetworkError { get; private set; }
        public bool isHttpError { get; private set; }

        public static UnityWebRequest Get(string uri) =>
            new UnityWebRequest(uri) { downloadHandler = new DownloadHandler() };

        /// <summary>A POST of the sections as a multipart/form-data body.</summary>
        public static UnityWebRequest Post(string uri, List<IMultipartFormSection> multipartFormSections)
        {
            var form = new MultipartFormDataContent();
            foreach (IMultipartFormSection section in multipartFormSections)
            {
                var part = new ByteArrayContent(section.sectionData ?? Array.Empty<byte>());
                if (section.sectionName != null) form.Add(part, section.sectionName);
                else form.Add(part);
            }
            return new UnityWebRequest(uri) { method = "POST", _body = form, downloadHandler = new DownloadHandler() };
        }

        /// <summary>Form-style escaping: spaces become '+', other reserved characters %XX.</summary>
        public static string EscapeURL(string s) => WebUtility.UrlEncode(s);

        /// <summary>Starts the request; the operation is done when the response or a failure is in.</summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (_operation != null) throw new InvalidOperationException("UnityWebRequest has already been sent.");
            _operation = new UnityWebRequestAsyncOperation();
            int seconds = timeout > 0 ? timeout : DefaultTimeoutSeconds;
            _cancel = new CancellationTokenSource(TimeSpan.FromSeconds(seconds));
            SynchronizationContext mainThread = SynchronizationContext.Current;
            CancellationToken token = _cancel.Token;
            Task.Run(async () =>
            {
                await Send(token);
                if (mainThread != null) mainThread.Post(_ => Finish(), null);
                else Finish();
            });
            return _operation;
        }

        async Task Send(CancellationToken token)
        {
            try
            {
                using (var message = new HttpRequestMessage(new HttpMethod(method), AbsoluteUrl(url)))
                {
                    message.Content = _body;
                    using (HttpResponseMessage response =
                           await Client.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, token))
                    {
                        responseCode = (long)response.StatusCode;
                        if (downloadHandler != null)
                        {
                            downloadHandler.data = await response.Content.ReadAsByteArrayAsync(token);
                        }
                        if (!response.IsSuccessStatusCode)
                        {
                            isHttpError = true;
                            error = $"HTTP/1.1 {responseCode} {response.ReasonPhrase}";
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                isNetworkError = true;
                error = _aborted ? "Request aborted" : "Request timeout";
            }
            catch (HttpRequestException e)
            {
                isNetworkError = true;
                error = e.HttpRequestError == HttpRequestError.NameResolutionError
                    ? "Cannot resolve destination host"
                    : e.HttpRequestError == HttpRequestError.ConnectionError
                        ? "Cannot connect to destination host"
                        : e.Message;
            }
            catch (Exception e)
            {
                isNetworkError = true;
                error = e.Message;
            }
        }

        void Finish()
        {
            _isDone = true;
            _operation.Complete();
        }

        /// <summary>Unity takes an address without a scheme as http.</summary>
        static string AbsoluteUrl(string address) =>
            address != null && address.Contains("://") ? address : "http://" + address;

        /// <summary>Aborts a request still under way.</summary>
        public void Dispose()
        {
            if (_cancel == null || _isDone) return;
            _aborted = true;
            _cancel.Cancel();
        }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
    }

    /// <summary>Holds the response body.</summary>
    public class DownloadHandler
    {
        internal DownloadHandler()
        {
        }

        public byte[] data { get; internal set; }

        /// <summary>The body as UTF-8 text; empty before any data arrived.</summary>
        public string text => data == null ? "" : Encoding.UTF8.GetString(data);
    }

    public interface IMultipartFormSection
    {
        string sectionName { get; }
        byte[] sectionData { get; }
    }

    /// <summary>A form field: a name (none for a bare value) and its UTF-8 data.</summary>
    public class MultipartFormDataSection : IMultipartFormSection
    {
        public MultipartFormDataSection(string data) : this(null, data)
        {
        }

        public MultipartFormDataSection(string name, string data)
        {
            sectionName = name;
            sectionData = Encoding.UTF8.GetBytes(data ?? "");
        }

        public string sectionName { get; }
        public byte[] sectionData { get; }
    }
}
