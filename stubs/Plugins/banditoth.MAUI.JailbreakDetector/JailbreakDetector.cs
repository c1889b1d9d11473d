// Stand-in for banditoth.MAUI.JailbreakDetector (NuGet, not served here): the app runs here on no
// phone, so nothing is rooted or jailbroken.
using System;
using System.Threading.Tasks;
using banditoth.MAUI.JailbreakDetector.Interfaces;
using Microsoft.Maui.Hosting;

namespace banditoth.MAUI.JailbreakDetector.Interfaces
{
    public interface IJailbreakDetector
    {
        bool IsSupported();

        Task<bool> IsRootedOrJailbrokenAsync();
    }
}

namespace banditoth.MAUI.JailbreakDetector
{
    public class JailbreakSettings
    {
        public float MaximumPossibilityPercentage { get; set; }

        public int MaximumWarningCount { get; set; }

        public bool CanThrowException { get; set; }
    }

    public class JailberakDetectorService : IJailbreakDetector
    {
        public bool IsSupported() => true;

        public Task<bool> IsRootedOrJailbrokenAsync() => Task.FromResult(false);
    }

    public static class JailbreakDetectorExtensions
    {
        /// <summary>The settings tune the checks on a phone; no check finds anything here.</summary>
        public static MauiAppBuilder ConfigureJailbreakProtection(this MauiAppBuilder builder, Action<JailbreakSettings> configure)
        {
            configure(new JailbreakSettings());
            return builder;
        }
    }
}
