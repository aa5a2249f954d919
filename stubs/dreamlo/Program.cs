// Stand-in for the dreamlo leaderboard service, not the service: one board in memory behind the
// two calls that the game makes, CODE/add/NAME/SCORE and CODE/pipe/, on the address given as the
// argument (default http://127.0.0.1:8765/lb/).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

string address = args.Length > 0 ? args[0] : "http://127.0.0.1:8765/lb/";
Leaderboard.Serve(address);
Console.WriteLine("dreamlo stand-in on " + address);
Thread.Sleep(Timeout.Infinite);

public static class Leaderboard
{
    /// <summary>Each name's best score.</summary>
    public static readonly Dictionary<string, int> board = new Dictionary<string, int>();

    public static HttpListener Serve(string address)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(address);
        listener.Start();
        string root = new Uri(address).AbsolutePath;
        Task.Run(() =>
        {
            while (listener.IsListening)
            {
                Answer(listener.GetContext(), root);
            }
        });
        return listener;
    }

    static void Answer(HttpListenerContext context, string root)
    {
        // After the root: the code, the call, then for add the name and the score.
        string[] parts = context.Request.RawUrl.Substring(root.Length).Split('/');
        string reply = null;
        lock (board)
        {
            if (parts.Length > 3 && parts[1] == "add" && int.TryParse(parts[3], out int score))
            {
                string name = WebUtility.UrlDecode(parts[2]);
                board[name] = board.TryGetValue(name, out int best) ? Math.Max(best, score) : score;
                reply = "OK";
            }
            else if (parts.Length > 1 && parts[1] == "pipe")
            {
                reply = string.Concat(board.OrderByDescending(e => e.Value).Select(e => e.Key + "|" + e.Value + "\n"));
            }
        }
        context.Response.StatusCode = reply == null ? 404 : 200;
        byte[] body = Encoding.UTF8.GetBytes(reply ?? "not found");
        context.Response.OutputStream.Write(body, 0, body.Length);
        context.Response.Close();
    }
}
