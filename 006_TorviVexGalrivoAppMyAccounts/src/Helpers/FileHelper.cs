/*
 * Downloads a file from a URL and saves it to the device, then opens it. A relative URL is first
 * prefixed with the configured repository path. ChooseDirectoryAndExecuteDownloadFileAsync fetches
 * the bytes with HttpClient and lets the user pick where to save through FileSaver; on an error
 * response it shows a translated error popup instead.
 * ExecuteDownloadFileWithoutChoosingFolderAsync writes to the path that IFileStorage gives for the
 * downloads folder. On Android it uses the download manager plugin, whose status changes are
 * handled in OnFilePropertyChanged; on other platforms it uses HttpClient and a direct file write.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using CommunityToolkit.Maui.Storage;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Graphics;
using Plugin.DownloadManager;
using Plugin.DownloadManager.Abstractions;
using System.ComponentModel;
using System.IO;
using Microsoft.Maui.Storage;
using Microsoft.Maui.Devices;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Helpers;

public static class FileHelper
{
	/// <summary>
	/// The caller's completionHandler runs on both the success and the error path, and it runs
	/// before the save dialog or the error popup appears.
	/// </summary>
	public async static Task ChooseDirectoryAndExecuteDownloadFileAsync(string filename, string url, IDictionary<string, string> headers, Func<Task> completionHandler, INavigation navigation)
	{
		// For example, a relative "docs/a.pdf" becomes RepositoryPath + "docs/a.pdf"; absolute
		// URLs are used unchanged.
		if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
		{
            url = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.RepositoryPath + url.ToString();
        }

        // Obtenez le fichier à partir de l'URL
        using var httpClient = new HttpClient();
        var request = new HttpRequestMessage(HttpMethod.Get, url);
        // Callers pass null when the file needs no headers.
        foreach(var header in headers ?? new Dictionary<string, string>())
        {
            request.Headers.Add(header.Key, header.Value);
        }

        // ResponseHeadersRead lets the status be checked once the headers arrive; the body is read
        // in full later with ReadAsByteArrayAsync.
        using var response = await httpClient.SendAsync(
			request,
			HttpCompletionOption.ResponseHeadersRead);

		if(response.IsSuccessStatusCode)
		{
            // MyDocuments is only the starting folder offered to the picker; the user may save
            // elsewhere.
            string initialPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            string directoryPath = initialPath; //sets the directory for saving file

            //read the file content to save the file
            byte[] content = await response.Content.ReadAsByteArrayAsync();

			// The handler runs after the body is in memory, so it does not wait for the user's
			// choice in the save dialog.
			await completionHandler.Invoke();

            // On iOS the save is awaited here; on other platforms it is queued on the main thread
            // and not awaited, so this method can return before the file is saved.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                await SaveFileWithFolderPicker(directoryPath, filename, content);
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    await SaveFileWithFolderPicker(directoryPath, filename, content);
                });
            }
        }
        else
        {
            await completionHandler.Invoke();
            var translationsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            var Translations = await translationsService.GetPageTranslationsDictionaryAsync("ErrorPopup");
            var GlobalTranslations = await translationsService.GetPageTranslationsDictionaryAsync("Global");
            
            // The dictionary indexer throws KeyNotFoundException if a translation key is absent.
            string Title_ = Translations["ErrorPopup_Title"];
            string Message_ = Translations["ErrorPopup_MainText"];
            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(navigation,
                new VMConfirmDialog(Title_, Message_, GlobalTranslations["OKButton"].ToUpper(), "", null, "", 260, 16, "8a000000", ""));
        }
    }

    /// <summary>
    /// On Android the completion handler reaches OnFilePropertyChanged and IFileStorage.OpenFile;
    /// elsewhere it is called directly on an error response or passed to OpenFile after the write.
    /// </summary>
    public static async Task ExecuteDownloadFileWithoutChoosingFolderAsync(string filename, string url, IDictionary<string, string> headers, Func<Task> completionHandler = null)
    {
        if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
        {
            url = DependencyService.Get<IConfigurationService>().Configuration.APIs.RepositoryPath + url.ToString();
        }
        // This one path is computed up front and used by both branches: the plugin writes to it on
        // Android, and File.WriteAllBytesAsync writes to it elsewhere.
        string filePath = App.CurrentApp.Handler.MauiContext.Services.GetService<IFileStorage>().GetDownloadsFilePath(filename);
        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            //Use Plugin only on Android
            var downloadManager = CrossDownloadManager.Current;
            // The callback ignores its argument and always returns the precomputed filePath.
            downloadManager.PathNameForDownloadedFile = file =>
                                                        {
                                                            return filePath;
                                                        };

            var downloadedFile = downloadManager.CreateDownloadFile(url, headers);
            // This is an optional step for monitoring the file download status 
            // ie start, progression, success or error
            // You can subscribe to the Property change notification which calls the OnFilePropertyChanged delegate 
            // by passing in the downloaded file
            ((INotifyPropertyChanged)downloadedFile).PropertyChanged += (sender, e) => OnFilePropertyChanged(sender, e, filePath, true, filename, completionHandler);
            // Here you start the download of the file by passing the downloaded file reference
            downloadManager.Start(downloadedFile, showNotification: true);
        }
        else
        {
            using var httpClient = new HttpClient();
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            foreach (var header in headers)
            {
                request.Headers.Add(header.Key, header.Value);
            }
            // An error response is not saved; the completion handler still runs.
            using var response = await httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead);
            if (!response.IsSuccessStatusCode)
            {
                if (completionHandler != null)
                {
                    await completionHandler.Invoke();
                }
                return;
            }
            byte[] btFile = await response.Content.ReadAsByteArrayAsync();

            await SaveFileWithoutFolderPicker(filePath, btFile);

            App.CurrentApp.Handler.MauiContext.Services.GetService<IFileStorage>().OpenFile(filePath, completionHandler);
        }

    }

    /// <summary>
    /// Fires on every property change of the download, but acts only on completion, failure or cancellation.
    /// </summary>
    private static void OnFilePropertyChanged(object sender, PropertyChangedEventArgs e, string filePath, bool openFile, string fileName, Func<Task> completionHandler)
    {
        var file = (IDownloadFile)sender;
        // Only a COMPLETED status opens the file; the sole caller passes openFile as true.
        if (file.Status == DownloadFileStatus.COMPLETED)
        {
            if (openFile)
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IFileStorage>().OpenFile(filePath, completionHandler);
            }
        }
        else if ((file.Status == DownloadFileStatus.FAILED || file.Status == DownloadFileStatus.CANCELED)
                 && e.PropertyName == nameof(IDownloadFile.Status))
        {
            // The PropertyName check limits this to the change of Status itself. The handler's
            // Task is not awaited because this event method returns void.
            completionHandler?.Invoke();
        }
    }

    private static async Task SaveFileWithoutFolderPicker(string filePath, byte[] content)
    {
        // WriteAllBytesAsync creates the file, or overwrites it if it already exists.
        await File.WriteAllBytesAsync(filePath, content); 
    }

    private static async Task SaveFileWithFolderPicker(string directoryPath, string filename, byte[] content)
    {
        
        // FileSaver takes a stream, so the downloaded bytes are wrapped in a MemoryStream.
        using var fileStream = new MemoryStream(content);
        
        //save the file
        var saveFileAs = await FileSaver.Default.SaveAsync(directoryPath, filename, fileStream);

        //check if the file path is empty so it doesn't open the file if it wasn't saved
        if (!string.IsNullOrEmpty(saveFileAs.FilePath))
        {
            //open the file
            var mimeType = MimeTypes.GetMimeType(saveFileAs.FilePath);
            // The MIME type is worked out from the saved path's extension so the launcher can
            // choose an app to open the file.
            await Launcher.OpenAsync(new OpenFileRequest
            {
                File = new ReadOnlyFile(saveFileAs.FilePath, mimeType)
            });
        }
    }
}
