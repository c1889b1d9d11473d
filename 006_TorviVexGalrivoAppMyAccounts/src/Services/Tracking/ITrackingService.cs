/*
 * Declares a contract for reading and storing tracking consent, plus separate boolean iOS consent.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Tracking;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Tracking
{
    public interface ITrackingService : IBaseService
    {
        Model.Tracking.Tracking GetConsent();
        bool IsiOSConsentGiven();
        /// <summary>
        /// General consent is passed as a string, unlike the boolean iOS setter below.
        /// </summary>
        void SetConsent(string consent);
        void SetiOSConsent(bool consent);
        void SetiOSFirstTimeCheck();
        void RenewModified();
    }
}
