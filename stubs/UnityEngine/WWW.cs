// Stand-in for the engine's WWW (Unity does not run here): a GET through one shared HttpClient (the
// default handler, so HTTP_PROXY applies), or a file read for a path or file:// url. A coroutine that
// yields it resumes when isDone.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient();

        volatile bool done;
        byte[] data = new byte[0];

        public string error { get; private set; }
        public bool isDone { get { return done; } }
        public byte[] bytes { get { return data; } }
        public string text { get { return Encoding.UTF8.GetString(data); } }

        public WWW(string url)
        {
            Task.Run(() => Fetch(url));
        }

        async Task Fetch(string address)
        {
            try
            {
                if (address.StartsWith("file://")) data = File.ReadAllBytes(new Uri(address).LocalPath);
                else if (!address.Contains("://")) data = File.ReadAllBytes(address);
                else
                {
                    using (var response = await client.GetAsync(address))
                    {
                        data = await response.Content.ReadAsByteArrayAsync();
                        if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                error = e.InnerException != null ? e.InnerException.Message : e.Message;
            }
            done = true;
        }

        public void Dispose()
        {
        }
    }
}
