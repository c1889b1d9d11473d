/*
 * Declares one method that returns the app's version as a string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views
{
    public interface IAppVersion
    {
        public string GetVersion();
    }
}
