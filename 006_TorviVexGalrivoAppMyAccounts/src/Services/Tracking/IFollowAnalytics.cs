/*
 * Declares an analytics contract for logging events and errors, identifying the user, and
 * recording opt-in state.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Services.Tracking
{
    public interface IFollowAnalytics
    {
        /// <summary>
        /// Details default to null, so callers may pass only the event name.
        /// </summary>
        void LogEvent(string eventName, string details = null);
        void LogError(string eventName, string details = null);

        void SetUser();

        void SetNumberAttribute(string key, int? val);

        void SetOptIn(bool optIn);
    }
}
