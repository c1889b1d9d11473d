// Stand-in for Plugin.Fingerprint (NuGet, not served here): a plain stand-in for the device's sensor,
// a fingerprint sensor with one finger enrolled, which the person puts on it when asked: an
// authentication succeeds unless it was cancelled.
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
        /// <summary>The title and reason would be shown in the system's sensor dialog, which is not drawn here.</summary>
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
        public static IFingerprint Current { get; } = new EnrolledFingerSensor();

        /// <summary>The activity would host the sensor dialog, which is not drawn here.</summary>
        public static void SetCurrentActivityResolver(Func<Android.App.Activity> resolver) { }

        sealed class EnrolledFingerSensor : IFingerprint
        {
            public Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false) => Task.FromResult(true);

            public Task<AuthenticationType> GetAuthenticationTypeAsync() => Task.FromResult(AuthenticationType.Fingerprint);

            /// <summary>The enrolled finger is put on the sensor: authenticated, unless cancelled first.</summary>
            public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default)
            {
                cancellationToken.ThrowIfCancellationRequested();
                return Task.FromResult(new FingerprintAuthenticationResult { Authenticated = true });
            }
        }
    }
}
