/*
 * Reads the installed app's version name from the Android package manager, using the app's own
 * package name.
 */
using Android.Content;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dependency
{
    public class Version : TorviVex.Galrivo.App.MyAccounts.Views.IAppVersion
    {
        public string GetVersion()
        {
            var context = Android.App.Application.Context;
            // A flags value of 0 requests no extra package details.
            return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName.ToString();
        }
    }
}
