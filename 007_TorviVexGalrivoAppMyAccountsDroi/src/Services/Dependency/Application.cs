/*
 * Android implementation of IApplication. Closing calls FinishAffinity on the Forms context
 * activity, and reinstalling opens the given link through Device.OpenUri.
 */
using System;
using Android.App;
using TorviVex.Galrivo.App.MyAccounts.Views;
using Xamarin.Forms;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dependency
{
    public class Application : IApplication
    {
        public Application()
        {
        }

        public void CloseApplication()
        {
            var target = (Activity)global::Xamarin.Forms.Forms.Context;
            target.FinishAffinity();
        }

        public void ReinstallApp(string appLink)
        {
            Device.OpenUri(new Uri(appLink));
        }
    }
}
