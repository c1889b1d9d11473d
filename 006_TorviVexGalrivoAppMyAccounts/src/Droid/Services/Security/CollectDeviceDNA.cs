/*
 * Starts an Android device-fingerprint collection through the SDK imported as AC and hands the
 * result to a caller-supplied callback as a JSON string. StartDeviceDNACollection wraps the
 * callback in CSArgusMobileClientCallback, gets the SDK instance for the current activity,
 * initializes it and requests collection. The SDK later calls FinishDeviceDNACollection, which
 * turns the JSON into text and forwards it. The callback receives null when the SDK reports an
 * error or returns no data. IsDeviceDNALibrarySupported gates use on API level 21.
 */
using Android.Content;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using Microsoft.Maui.ApplicationModel;
using System;
using System.Collections.Generic;
using AC = BravaVia.Bellevo.Argus.Android.Ddna;
using Java.Interop;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Security
{
    public class CollectDeviceDNA : ICollectDeviceDNA
    {
        public CollectDeviceDNA()
        {
        }

        public void StartDeviceDNACollection(Action<string> deviceDNACallback)
        {
            try
            {
                // The wrapper derives from Java.Lang.Object so that the Java SDK can call it back.
                var argusMobileClientCallback = new CSArgusMobileClientCallback(deviceDNACallback);

                var argusMobileClient = AC.ArgusMobileClientSDK.GetInstance(Platform.CurrentActivity);
                var config = new Dictionary<string, string> { { "SIGNATURE_MODE", "ARGUS" } };
                // Initialize runs before CollectDeviceDNA, so every collection uses the signature
                // mode set here.
                argusMobileClient.Initialize(config);
                argusMobileClient.CollectDeviceDNA(argusMobileClientCallback);
            }
            catch (System.Exception)
            {
            }
        }

        public bool IsDeviceDNALibrarySupported()
        {
            // API level 21 is Android 5.0; older devices report unsupported.
            return (int)Android.OS.Build.VERSION.SdkInt >= 21;
        }
    }

    public class CSArgusMobileClientCallback : Java.Lang.Object, AC.IArgusMobileClientCallback
    {
        private Action<string> mDeviceDNACallbcak;

        public CSArgusMobileClientCallback(Action<string> deviceDNACallback)
        {
            mDeviceDNACallbcak = deviceDNACallback;
        }

        public void FinishDeviceDNACollection(Org.Json.JSONObject deviceDNA, AC.ArgusMobileSDKError error)
        {
            string unencryptedPayload = null;
            try
            {
                if (error == null && deviceDNA != null)
                    unencryptedPayload = deviceDNA.ToString();
            }
            catch (Org.Json.JSONException e)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(e);
            }
            finally
            {
                // The callback runs in finally, so the caller gets exactly one call, with null if
                // the SDK reports an error or ToString throws.
                mDeviceDNACallbcak?.Invoke(unencryptedPayload);
            }
        }
    }
}
