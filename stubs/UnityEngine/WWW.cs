// Stand-in for UnityEngine.WWW: a real HTTP GET (or POST when given a body) through HttpClient;
// a coroutine that yields it resumes once it is done.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        readonly Task task;
        byte[] _bytes = new byte[0];
        string _error;

        public WWW(string url) : this(url, null) { }
        public WWW(string url, byte[] postData)
        {
            this.url = url;
            task = Fetch(url, postData);
        }

        async Task Fetch(string url, byte[] postData)
        {
            try
            {
                using var resp = postData == null
                    ? await client.GetAsync(url).ConfigureAwait(false)
                    : await client.PostAsync(url, new ByteArrayContent(postData)).ConfigureAwait(false);
                _bytes = await resp.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                if (!resp.IsSuccessStatusCode) _error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
            }
            catch (Exception e)
            {
                _error = e.GetBaseException().Message;
            }
        }

        public string url { get; }
        public bool isDone => task.IsCompleted;
        public string error => isDone ? _error : null;
        public byte[] bytes => isDone ? _bytes : new byte[0];
        public string text => System.Text.Encoding.UTF8.GetString(bytes);
    }
}
