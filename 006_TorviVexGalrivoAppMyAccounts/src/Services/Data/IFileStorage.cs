using System;
using System.Linq;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Data
{
    /// <summary>
    /// Disk access for app files, kept behind an interface so each platform can provide its own
    /// paths and file viewer.
    /// </summary>
    public interface IFileStorage
    {
        /// <summary>
        /// Read a file from disk
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string Read(string fileName);
        /// <summary>
        /// Read a file from disk
        /// </summary>
        /// <typeparam name="T">Type de l'objet sérialisé</typeparam>
        /// <param name="fileName">Nom du fichier</param>
        /// <returns>Objet sérialisé</returns>
        public T Read<T>(string fileName);

        /// <summary>
        /// Gets the path on disk of a file
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        string GetLocalFilePath(string filename, bool checkExists = true);

        /// <summary>
        /// Gets the path on disk of a file
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public string GetDownloadsFilePath(string filename);

        /// <summary>
        /// Checks if a directory exists on disk and creates it if not
        /// </summary>
        /// <param name="path"></param>
        public void CheckCreateDirectory(string path);

        /// <summary>
        /// Saves a file on disk
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="fileText"></param>
        public void SaveToDisk(string filePath, string fileText);

        /// <summary>
        /// Open a file with the available application on the device
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="completionHandler"></param>
        public void OpenFile(string filePath, Func<Task> completionHandler);
    }
}
