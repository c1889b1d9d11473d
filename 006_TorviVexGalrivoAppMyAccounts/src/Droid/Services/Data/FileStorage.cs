/*
 * Gives the app its Android file access. It reads bundled assets as text or JSON. It builds local
 * paths under a Library folder next to the documents folder, and paths in the app's external
 * Downloads directory. It writes base64 content to disk and hands a file to an external viewer
 * through an Intent. Every member uses the application context captured at construction.
 */
using Android.Content;
using MesComptes;
using Newtonsoft.Json;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Data
{
    public class FileStorage : TorviVex.Galrivo.App.MyAccounts.Services.Data.IFileStorage
    {
        private readonly Context mContext;

        public FileStorage()
        {
            mContext = Android.App.Application.Context;
        }

        public string Read(string filename)
        {
            // The file is read from the APK's bundled assets, not from the device file system.
            using var stream = mContext.Assets.Open(filename);
            using var sr = new System.IO.StreamReader(stream);
            return sr.ReadToEnd();
        }

        public T Read<T>(string filename)
        {
            // The asset's full text is parsed with Newtonsoft.Json into T.
            return JsonConvert.DeserializeObject<T>(Read(filename));
        }

        public string GetLocalFilePath(string filename, bool checkExists = true)
        {
            // The folder is the parent of MyDocuments plus "Library": if MyDocuments were
            // /a/b/docs, then "x.db3" would map to /a/b/Library/x.db3.
            string libraryFolder = System.IO.Path.Combine(System.IO.Directory.GetParent(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments)).ToString(), "Library");
            string path = System.IO.Path.Combine(libraryFolder, filename);
            // Creating the file's own directory also covers file names that contain subfolders.
            if (checkExists)
                CheckCreateDirectory(System.IO.Path.GetDirectoryName(path));
            return path;
        }

        public string GetDownloadsFilePath(string filename)
        {
            // This is the app-specific external Downloads folder, not the shared public one.
            string downloadPath = mContext.GetExternalFilesDir(Android.OS.Environment.DirectoryDownloads).AbsolutePath;
            string path = System.IO.Path.Combine(downloadPath, filename);
            return path;
        }

        public void CheckCreateDirectory(string path)
        {
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
        }

        public void SaveToDisk(string filePath, string fileText)
        {
            // fileText must be base64, or Convert throws FormatException; any existing file at the
            // path is overwritten.
            System.IO.File.WriteAllBytes(filePath, Convert.FromBase64String(fileText));
        }

        public void OpenFile(string filePath, Func<System.Threading.Tasks.Task> completionHandler)
        {
            try
            {
                var mimeType = MimeTypes.GetMimeType(filePath);
                Android.Content.Intent intent = new Android.Content.Intent(Intent.ActionView);

                if ((int)Android.OS.Build.VERSION.SdkInt < 24)
                {
                    var uriFromFile = Android.Net.Uri.Parse("file://" + filePath);
                    intent.SetDataAndType(uriFromFile, mimeType);

                    intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearWhenTaskReset);
                }
                else
                {
                    Java.IO.File file = new Java.IO.File(filePath);
                    file.SetReadable(true);
                    // The authority is the package name plus ".provider" and must match a
                    // FileProvider declared for that authority.
                    Android.Net.Uri uriFromFile = AndroidX.Core.Content.FileProvider.GetUriForFile(Android.App.Application.Context, Microsoft.Maui.MauiApplication.Current.PackageName + ".provider", file);

                    intent.SetDataAndType(uriFromFile, mimeType);
                    // Grants the receiving viewer app temporary read access to the content URI.
                    intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                    intent.AddFlags(ActivityFlags.NoHistory);
                    intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearWhenTaskReset);
                }

                // NewTask is set on both paths because the activity is started from the
                // application context, not from an activity.
                Android.App.Application.Context.StartActivity(intent);
            }
            catch (Exception e)
            {
                // A failure is only written to the console; the caller is not told.
                Console.WriteLine(e.Message);
            }
            finally
            {
                // The completion handler runs on the main thread whether or not the file opened,
                // and its task is not awaited.
                Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(() => { completionHandler?.Invoke(); });
            }
        }
    }
}
