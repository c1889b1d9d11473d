/*
 * Registers the Android application class, which initializes the FollowAnalytics SDK with a
 * tracking configuration once, when the app process is created.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace TorviVex.Galrivo.App.MyAccounts.Droid
{
    [Application]
    public class InitAndroidApplication : Application
    {
        /// <summary>
        /// The Android runtime uses this constructor to wrap the existing Java application object.
        /// </summary>
        public InitAndroidApplication(IntPtr handle, JniHandleOwnership ownerShip) : base(handle, ownerShip)
        {
        }
        public override void OnCreate()
        {
            base.OnCreate();
            FollowAnalyticsSDK.FollowAnalytics.Android.Init(this, new Services.Tracking.FollowAnalytics.FAConfiguration());
        }
    }
}
