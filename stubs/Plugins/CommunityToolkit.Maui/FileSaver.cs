// Stand-in for CommunityToolkit.Maui (NuGet, not served here): FileSaver. There is no folder picker
// here, so the file is written straight into the initial folder.
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace CommunityToolkit.Maui.Storage
{
    public sealed class FileSaver
    {
        public static FileSaver Default { get; } = new();

        public async Task<FileSaverResult> SaveAsync(string initialPath, string fileName, Stream stream, CancellationToken cancellationToken = default)
        {
            string filePath = Path.Combine(initialPath, fileName);
            Directory.CreateDirectory(initialPath);
            await using var file = File.Create(filePath);
            await stream.CopyToAsync(file, cancellationToken);
            return new FileSaverResult(filePath);
        }
    }

    public sealed record FileSaverResult(string FilePath);
}
