/*
 * Starts device DNA collection through the Argus mobile client SDK and hands the result back to
 * the caller as a string. StartDeviceDNACollection wraps the caller's delegate in
 * CSArgusMobileClientCallback, initializes the SDK instance for the current activity in ARGUS
 * signature mode, and then asks it to collect. The SDK reports back through
 * FinishDeviceDNACollection, which turns the JSON result into text and invokes the delegate.
 */
using System;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using Microsoft.AppCenter.Crashes;
using Org.Json;
using Plugin.CurrentActivity;
using Android.OS;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Security
{
    /// <summary>
    /// Utility class to init Device DNA lib
    /// </summary>
    public class CollectDeviceDNA : ICollectDeviceDNA
    {
        public CollectDeviceDNA()
        {
        }

        public void StartDeviceDNACollection(Action<string> deviceDNACallback)
        {
            try
            {
                CSArgusMobileClientCallback callback = new CSArgusMobileClientCallback(deviceDNACallback);

                // The SDK instance is obtained for the activity the CurrentActivity plugin is
                // tracking, and Initialize runs on it before CollectDeviceDNA is called.
                var client = BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK.GetInstance(CrossCurrentActivity.Current.Activity);
                client.Initialize(new System.Collections.Generic.Dictionary<string, string>()
                {
                    { "SIGNATURE_MODE", "ARGUS" },
                });

                client.CollectDeviceDNA(callback);
            }
            catch (Exception exception)
            {

            }
        }

        public bool IsDeviceDNALibrarySupported()
        {
            // The library counts as supported only from API level 21 (Lollipop) upward.
            return Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop;
        }
    }

    /// <summary>
    /// Derives from Java.Lang.Object so the Java side of the SDK can hold and call this instance.
    /// </summary>
    public class CSArgusMobileClientCallback : Java.Lang.Object, BravaVia.Bellevo.Argus.Android.Ddna.IArgusMobileClientCallback
    {
        private Action<string> mDeviceDNACallbcak;

        public CSArgusMobileClientCallback(Action<string> deviceDNACallback)
        {
            mDeviceDNACallbcak = deviceDNACallback;
        }

        public void FinishDeviceDNACollection(JSONObject deviceDNA, BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileSDKError error)
        {
            // Stays null unless the SDK reported no error and a non-null JSON object, so the
            // delegate receives null when collection fails.
            string dnaDeviceString = null;
            try
            {
                if (error == null && deviceDNA != null)
                {
                    dnaDeviceString = deviceDNA.ToString();
                }
            }
            catch (JSONException e)
            {
                // The exception goes to App Center Crashes, and the finally block still invokes
                // the delegate, with null.
                Crashes.TrackError(e);
            }
            finally { mDeviceDNACallbcak.Invoke(dnaDeviceString); }
        }
    }
}
