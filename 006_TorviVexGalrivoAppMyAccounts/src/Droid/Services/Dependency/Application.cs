/*
 * Closes the app by finishing every activity in the current task and then quitting the MAUI
 * application, and opens a given link through the system launcher.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Views;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dependency
{
    public class Application : MyAccounts.Views.IApplication
    {
        public void CloseApplication()
        {
            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.FinishAffinity();
            Microsoft.Maui.Controls.Application.Current.Quit();
        }
        
        public async Task ReinstallApp(string appLink)
        {
            await Microsoft.Maui.ApplicationModel.Launcher.Default.TryOpenAsync(new System.Uri(appLink));
        }
    }
}
