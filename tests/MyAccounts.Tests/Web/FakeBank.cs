/*
 * Serves HTTP on a loopback port with HttpListener, running a background loop that takes each
 * request in turn. For each one it logs the path, query and Authorization header, then writes the
 * handler's status and body as JSON. Tests read Requests afterwards to check the order and headers
 * of calls. Dispose closes the listener, which ends the loop.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace MyAccounts.Tests.Web;

/// <summary>
/// A bank API on 127.0.0.1 for the tests: answers each request with what the test's handler
/// returns (status and JSON body) and records the requests.
/// </summary>
public sealed class FakeBank : IDisposable
{
    private readonly HttpListener mListener = new();
    private readonly Func<HttpListenerRequest, (int Status, string Body)> mAnswer;

    public FakeBank(Func<HttpListenerRequest, (int Status, string Body)> answer, string baseUrl = null)
    {
        mAnswer = answer;
        BaseUrl = baseUrl ?? FreeUrl();
        mListener.Prefixes.Add(BaseUrl);
        mListener.Start();
        // The serving loop runs in the background and is not awaited, so the constructor returns
        // as soon as the listener has started.
        _ = Task.Run(ServeAsync);
    }

    public static string FreeUrl()
    {
        // Port 0 lets the system pick a free port. The probe stops right away, so the port is only
        // likely, not certain, to stay free until the listener takes it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        return url;
    }

    public string BaseUrl { get; }
    public List<(string PathAndQuery, string Authorization)> Requests { get; } = new();

    private async Task ServeAsync()
    {
        while (mListener.IsListening)
        {
            HttpListenerContext ctx;
            // GetContextAsync throws once the listener is closed, and that is how the loop ends
            // after Dispose.
            try { ctx = await mListener.GetContextAsync(); } catch { return; }
            // Each request is logged before it is answered, under a lock on the list.
            lock (Requests) Requests.Add((ctx.Request.Url!.PathAndQuery, ctx.Request.Headers["Authorization"]));
            var (status, body) = mAnswer(ctx.Request);
            ctx.Response.StatusCode = status;
            // A null body is sent as an empty response.
            var bytes = Encoding.UTF8.GetBytes(body ?? "");
            ctx.Response.ContentType = "application/json";
            await ctx.Response.OutputStream.WriteAsync(bytes);
            ctx.Response.Close();
        }
    }

    public void Dispose() => mListener.Close();
}
