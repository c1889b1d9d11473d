/*
 * Declares a check that returns whether the device can place a phone call.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views
{
    public interface IPhoneCallsSupport
    {
        public bool CanDevicePlacePhoneCall();
    }
}
