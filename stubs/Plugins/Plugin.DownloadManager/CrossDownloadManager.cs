// Stand-in for Plugin.DownloadManager (NuGet, not served here): downloads the file over HTTP with the
// given headers and writes it where PathNameForDownloadedFile says, reporting its Status as it goes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Plugin.DownloadManager.Abstractions;

namespace Plugin.DownloadManager.Abstractions
{
    public enum DownloadFileStatus
    {
        INITIALIZED,
        RUNNING,
        COMPLETED,
        CANCELED,
        FAILED,
    }

    public interface IDownloadFile : INotifyPropertyChanged
    {
        DownloadFileStatus Status { get; }
    }

    /// <summary>
    /// Unlike the plugin's interface, this one has no Abort or queue, so nothing here ever sets
    /// CANCELED.
    /// </summary>
    public interface IDownloadManager
    {
        Func<IDownloadFile, string> PathNameForDownloadedFile { get; set; }

        IDownloadFile CreateDownloadFile(string url, IDictionary<string, string> headers);

        void Start(IDownloadFile file, bool showNotification);
    }
}

namespace Plugin.DownloadManager
{
    public static class CrossDownloadManager
    {
        public static IDownloadManager Current { get; } = new HttpDownloadManager();

        sealed class HttpDownloadManager : IDownloadManager
        {
            static readonly HttpClient client = new();

            public Func<IDownloadFile, string> PathNameForDownloadedFile { get; set; }

            public IDownloadFile CreateDownloadFile(string url, IDictionary<string, string> headers) => new DownloadFile(url, headers);

            /// <summary>There is no notification tray here, so showNotification changes nothing.</summary>
            public void Start(IDownloadFile file, bool showNotification) => _ = DownloadAsync((DownloadFile)file);

            async Task DownloadAsync(DownloadFile file)
            {
                file.Status = DownloadFileStatus.RUNNING;
                try
                {
                    using var request = new HttpRequestMessage(HttpMethod.Get, file.Url);
                    foreach (var header in file.Headers)
                    {
                        request.Headers.Add(header.Key, header.Value);
                    }
                    using var response = await client.SendAsync(request);
                    response.EnsureSuccessStatusCode();
                    string path = PathNameForDownloadedFile(file);
                    await File.WriteAllBytesAsync(path, await response.Content.ReadAsByteArrayAsync());
                    file.Status = DownloadFileStatus.COMPLETED;
                }
                catch (Exception)
                {
                    // Every failure ends as FAILED with no detail kept, unlike the plugin's file,
                    // which also carries StatusDetails. This includes an error status, an
                    // unreachable host, or a throwing or unset PathNameForDownloadedFile. Since
                    // Start does not await DownloadAsync, the exception never reaches the caller.
                    file.Status = DownloadFileStatus.FAILED;
                }
            }
        }

        sealed class DownloadFile : IDownloadFile
        {
            DownloadFileStatus status;

            public DownloadFile(string url, IDictionary<string, string> headers)
            {
                Url = url;
                Headers = headers ?? new Dictionary<string, string>();
            }

            public event PropertyChangedEventHandler PropertyChanged;

            public string Url { get; }

            public IDictionary<string, string> Headers { get; }

            public DownloadFileStatus Status
            {
                get => status;
                set
                {
                    status = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Status)));
                }
            }
        }
    }
}
