using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace MyAccounts.Tests.BankApi;

/// <summary>The BankApi stand-in, started on 127.0.0.1 with a free port for the tests of this class.</summary>
public class BankApiServer : IDisposable
{
    readonly Process process;

    public BankApiServer() : this(0)
    {
    }

    /// <summary>On the given port, or a free one for 0.</summary>
    protected BankApiServer(int port)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        process = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "BankApi.dll")}\" --urls http://127.0.0.1:{port}") { RedirectStandardOutput = true });
        process.OutputDataReceived += (_, line) => { lock (output) output.Add(line.Data); };
        process.BeginOutputReadLine();
        // A test run that crashes (the app's unhandled exception) stops its server too.
        AppDomain.CurrentDomain.UnhandledException += (_, _) => Dispose();
        BaseAddress = new Uri($"http://127.0.0.1:{port}/");
        using var client = new HttpClient { BaseAddress = BaseAddress };
        for (var i = 0; i < 100; i++)
        {
            try { client.GetAsync("JWTToken/?").Result.EnsureSuccessStatusCode(); return; }
            catch (AggregateException) { Thread.Sleep(100); }
        }
        throw new TimeoutException("BankApi did not start");
    }

    public Uri BaseAddress { get; }

    /// <summary>What the BankApi wrote so far (the codes it sends by SMS among them), line by line.</summary>
    public List<string> Output { get { lock (output) return output.ToList(); } }
    readonly List<string> output = new();

    public void Dispose()
    {
        if (!process.HasExited)
            process.Kill(entireProcessTree: true);
    }
}
