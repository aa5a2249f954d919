// Stand-in for Unity's WWW, not the engine: a real HTTP GET, made when the object is made, that
// sets text, or error when it fails.
using System;
using System.Net;
using System.Net.Http;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        public string text = "";
        public string error;

        public WWW(string url)
        {
            try
            {
                text = client.GetStringAsync(url).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }

        public static string EscapeURL(string s) => WebUtility.UrlEncode(s);
    }
}
