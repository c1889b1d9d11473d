// Stand-in for Plugin.Fingerprint (NuGet, not served here): this machine has no fingerprint or face
// sensor, so none is available and no authentication succeeds.
using System;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Fingerprint.Abstractions;

namespace Plugin.Fingerprint.Abstractions
{
    /// <summary>0 none, 1 fingerprint, 2 face: the app reads these values as numbers, and names the
    /// fingerprint and face sensors also TouchId and FaceId.</summary>
    public enum AuthenticationType
    {
        None,
        Fingerprint,
        Face,
        TouchId = Fingerprint,
        FaceId = Face,
    }

    public interface IFingerprint
    {
        Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false);

        Task<AuthenticationType> GetAuthenticationTypeAsync();

        Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default);
    }

    public class AuthenticationRequestConfiguration
    {
        /// <summary>The title and reason would be shown in the system's sensor dialog, which does not exist here.</summary>
        public AuthenticationRequestConfiguration(string title, string reason)
        {
        }
    }

    public class FingerprintAuthenticationResult
    {
        public bool Authenticated { get; init; }
    }
}

namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        public static IFingerprint Current { get; } = new NoSensorFingerprint();

        /// <summary>The activity would host the sensor dialog; with no sensor there is none to show.</summary>
        public static void SetCurrentActivityResolver(Func<Android.App.Activity> resolver) { }

        sealed class NoSensorFingerprint : IFingerprint
        {
            public Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false) => Task.FromResult(false);

            public Task<AuthenticationType> GetAuthenticationTypeAsync() => Task.FromResult(AuthenticationType.None);

            public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default)
                => Task.FromResult(new FingerprintAuthenticationResult { Authenticated = false });
        }
    }
}
