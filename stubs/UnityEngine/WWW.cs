// Stand-in for the Unity engine's WWW download (UnityEngine.WWW): reads the URL for real (file: and http: on this machine).
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>Starts reading at construction; a coroutine that yields it resumes once it is done.</summary>
    public class WWW
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly Task<byte[]> download;

        public WWW(string url)
        {
            download = Task.Run(() => Read(url));
        }

        static async Task<byte[]> Read(string url)
        {
            var uri = new Uri(url);
            if (uri.IsFile) return await File.ReadAllBytesAsync(uri.LocalPath);
            using var response = await http.GetAsync(uri);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsByteArrayAsync();
        }

        /// <summary>True once the read has finished or failed.</summary>
        public bool isDone => download.IsCompleted;
        public byte[] bytes { get { Wait(); return download.IsCompletedSuccessfully ? download.Result : new byte[0]; } }
        public string text => Encoding.UTF8.GetString(bytes);
        public string error { get { Wait(); return download.IsCompletedSuccessfully ? null : download.Exception?.GetBaseException().Message; } }

        /// <summary>A texture made from the bytes read.</summary>
        public Texture2D texture
        {
            get
            {
                var t = new Texture2D(2, 2);
                t.LoadImage(bytes);
                return t;
            }
        }

        void Wait() { try { download.Wait(); } catch (AggregateException) { } }
    }
}
