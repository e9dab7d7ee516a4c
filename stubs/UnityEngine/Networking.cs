// Stand-in for Unity's engine: the web request that WWW wraps, a GET through .NET's HttpClient,
// whose default proxy follows the standard HTTP_PROXY setting.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest
    {
        private Task mTask;
        internal byte[] data = new byte[0];

        public string url { get; private set; }
        public string error { get; private set; }

        public bool isDone
        {
            get { return mTask != null && mTask.IsCompleted; }
        }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest { url = uri };
        }

        /// <summary>
        /// Returns nothing here; Unity's returns an operation that a coroutine can yield on.
        /// </summary>
        public void SendWebRequest()
        {
            mTask = Send();
        }

        private async Task Send()
        {
            try
            {
                using (HttpClient client = new HttpClient())
                using (HttpResponseMessage response = await client.GetAsync(url))
                {
                    data = await response.Content.ReadAsByteArrayAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        error = "HTTP/1.1 " + (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }
    }
}
