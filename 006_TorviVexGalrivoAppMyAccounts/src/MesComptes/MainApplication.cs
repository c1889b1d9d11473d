/*
 * Android application class whose runtime constructor passes through and whose app is built by
 * MauiProgram.CreateMauiApp.
 */
using System;
using Android.App;
using Android.Runtime;
using TorviVex.Galrivo.App.MyAccounts;

namespace MesComptes
{
    [Application]
    public class MainApplication : MauiApplication
    {
        public MainApplication(IntPtr handle, JniHandleOwnership ownership)
            : base(handle, ownership)
        {
        }

        protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
    }
}
