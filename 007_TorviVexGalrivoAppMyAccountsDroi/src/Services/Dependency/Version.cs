/*
 * Reads the installed app's version name from the Android package manager and returns it as a
 * string, querying the current package with no extra flags.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using TorviVex.Galrivo.App.MyAccounts.Views;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dependency
{
    public class Version : IAppVersion
    {
        public string GetVersion()
        {
            Context context = Application.Context;
            PackageManager pm = context.PackageManager;
            PackageInfo pi = pm.GetPackageInfo(context.PackageName, 0);

            return pi.VersionName.ToString();
        }
    }
}
