using banditoth.MAUI.JailbreakDetector.Interfaces;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication
{
    /// <summary>
    /// Tells whether the device is rooted: a device is taken as rooted when one of the files that
    /// rooting leaves behind (the su binary, the Superuser app) is present.
    /// </summary>
    public class JailberakDetectorService : IJailbreakDetector
    {
        private static readonly string[] RootIndicators =
        {
            "/system/app/Superuser.apk",
            "/sbin/su",
            "/system/bin/su",
            "/system/xbin/su",
            "/data/local/xbin/su",
            "/data/local/bin/su",
            "/system/sd/xbin/su",
            "/system/bin/failsafe/su",
            "/data/local/su",
            "/su/bin/su",
        };

        /// <summary>
        /// The check reads the file system only, which every platform allows.
        /// </summary>
        public bool IsSupported() => true;

        public Task<bool> IsRootedOrJailbrokenAsync()
        {
            return Task.Run(() => RootIndicators.Any(File.Exists));
        }
    }
}
