// Stand-in for the Java side of the device-DNA SDK behind 004/005's binding: the class
// com.ca.bellevo.argus.android.ddna.ArgusMobileClientSDK. A plain stand-in for a device: getInstance
// gives the one client, initialize keeps its configuration, and collectDeviceDNA collects what this
// device says of itself (model, maker, system version, screen, language, time zone, an id for the
// install) and calls the listener back with it, as the SDK does once collection ends.
using System;
using System.Collections;
using System.Globalization;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Microsoft.Maui.Devices;

namespace Com.Ca.Bellevo.Argus.Android.Ddna
{
	internal sealed class ArgusMobileClientSDK : JavaObject
	{
		static readonly ArgusMobileClientSDK instance = new ArgusMobileClientSDK ();
		static readonly string installId = Guid.NewGuid ().ToString ();
		IDictionary configuration;

		internal sealed class Class : JavaClass
		{
			internal override object CallStatic (string member, JniArgs args) =>
				member.StartsWith ("getInstance.", StringComparison.Ordinal) ? instance : null;
		}

		internal override object Call (string member, JniArgs args)
		{
			if (member.StartsWith ("initialize.", StringComparison.Ordinal))
				configuration = args.Object (0) as IDictionary;
			else if (member.StartsWith ("collectDeviceDNA.", StringComparison.Ordinal)) {
				var listener = args.Reference (0);
				Task.Run (() => JNIEnv.CallBack (listener, "finishDeviceDNACollection", new Org.Json.JSONObject (Collect ()), null));
			}
			return null;
		}

		string Collect () => new JsonObject {
			["DeviceId"] = installId,
			["Platform"] = DeviceInfo.Platform.ToString (),
			["Model"] = DeviceInfo.Model,
			["Manufacturer"] = DeviceInfo.Manufacturer,
			["OSVersion"] = DeviceInfo.VersionString,
			["SdkInt"] = (int) global::Android.OS.Build.VERSION.SdkInt,
			["Idiom"] = DeviceInfo.Idiom.ToString (),
			["Language"] = CultureInfo.CurrentCulture.Name,
			["TimeZone"] = TimeZoneInfo.Local.Id,
			["SignatureMode"] = configuration? ["SIGNATURE_MODE"] as string,
			["CollectedAt"] = DateTime.UtcNow.ToString ("o"),
		}.ToJsonString ();
	}
}
