/*
 * Extension methods on WebClient that make a blocking GET or POST and deserialize the response
 * body from JSON into TOut with Newtonsoft.Json, after decoding it as UTF-8. One POST overload
 * sends form-encoded name-value pairs and the other sends raw bytes. WebClient request errors and
 * JSON errors propagate to the caller.
 */
using Newtonsoft.Json;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace UniversalGovDbService.Client.Helpers
{
    public static class WebClientExtensions
    {
        private static TOut Convert<TOut>(byte[] content)
        {
            return JsonConvert.DeserializeObject<TOut>(Encoding.UTF8.GetString(content));
        }

        public static TOut GetData<TOut>(this WebClient webClient, string uri) where TOut : class
        {
            return Convert<TOut>(webClient.DownloadData(uri));
        }

        public static TOut PostData<TOut>(this WebClient webClient, string uri, NameValueCollection nameValueCollection) where TOut : class
        {
            return Convert<TOut>(webClient.UploadValues(uri, "POST", nameValueCollection));
        }
        
        public static TOut PostData<TOut>(this WebClient webClient, string uri, byte[] data) where TOut : class
        {
            return Convert<TOut>(webClient.UploadData(uri, "POST", data));
        }
    }
}
