/*
 * Declares platform hooks to close the app and to reinstall it from a link.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views
{
    public interface IApplication
    {
        void CloseApplication();

        Task ReinstallApp(string appLink);
    }
}
