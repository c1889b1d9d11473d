/*
 * MAUI navigation helpers that trim the navigation stack or restart at the home page, plus a
 * reflection reader for the fields of bindable objects.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Utilities
{
    public static class XamarinOperations
    {
        /// <summary>
        /// Looks the field up on the runtime type in any visibility and returns null when it is
        /// missing or is not a T. FlattenHierarchy reaches public and protected static fields of
        /// base classes, but not their private fields.
        /// </summary>
        public static T GetInternalField<T>(this BindableObject element, string propertyKeyName) where T : class
        {
            return element.GetType()
                                .GetField(propertyKeyName, BindingFlags.Instance |
                                                           BindingFlags.Static |
                                                           BindingFlags.Public |
                                                           BindingFlags.NonPublic |
                                                           BindingFlags.FlattenHierarchy)?
                                .GetValue(element) as T;
        }

        /// <summary>
        /// Keeps the root at index 0 and the top page and removes every page between them; with
        /// four pages, indexes 2 and 1 are removed. Pages are gathered first because removing them
        /// while walking NavigationStack would shift the indexes.
        /// </summary>
        public static void ClearStack(this INavigation navigation)
        {
            var count = navigation.NavigationStack.Count;
            List<Page> pages = new List<Page>();
            for (var i = count - 2; i > 0; i--)
            {
                var page = navigation.NavigationStack.ElementAt(i);
                if (page != null)
                {
                    pages.Add(page);
                }
            }

            foreach (var page in pages)
            {
                navigation.RemovePage(page);
            }
        }

        /// <summary>
        /// Removes every page below the top that is not a Dashboard, the root included; [Login,
        /// Dashboard, A, B] ends as [Dashboard, B].
        /// </summary>
        public static void ReplaceRootPage(this INavigation navigation)
        {
            var count = navigation.NavigationStack.Count;
            List<Page> pages = new List<Page>();
            for (var i = count - 2; i >= 0; i--)
            {
                var page = navigation.NavigationStack.ElementAt(i);
                if (page.GetType() != typeof(Dashboard))
                {
                    pages.Add(page);
                }
            }

            foreach (var page in pages)
            {
                navigation.RemovePage(page);
            }
        }


        /// <summary>
        /// Clears the session before replacing MainPage with a new NavigationPage rooted at Home,
        /// which drops the whole current stack. Nothing is awaited, so the method completes
        /// synchronously.
        /// </summary>
        public async static Task RedirectToHomeAsync(this INavigation navigation)
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().ClearSession();
            Application.Current.MainPage = new NavigationPage(new Home(false));
        }
    }
}
