using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Helpers
{
    public static class ServiceHelper
    {
        /// <summary>
        /// The service of that type registered in the app's MauiProgram.
        /// </summary>
        public static T GetService<T>()
        {
            return App.CurrentApp.Handler.MauiContext.Services.GetService<T>();
        }
    }
}
