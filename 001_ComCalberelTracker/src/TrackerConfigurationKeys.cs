/*
 * Exposes the string keys for tracker configuration settings as C# constants and binds the managed
 * class to the Java class com/calberel/tracker/TrackerConfigurationKeys through one shared
 * peer-members table. Each constant is tied by its Register attribute to the Java static field of
 * the same upper-case name. Reading a constant makes no JNI call, because C# inlines const values
 * into callers at compile time; changing a value therefore needs those callers rebuilt. Some
 * values differ from their names: OfflineMode is "storage" and Token is "autoTrackerToken", so any
 * lookup keyed by these strings must use the values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker {
	/// <summary>
	/// <para>Configuration keys used to modify the tracker default configuration</para>
	/// </summary>
	/// <java-name>com/calberel/tracker/TrackerConfigurationKeys</java-name>
	[global::Android.Runtime.Register ("com/calberel/tracker/TrackerConfigurationKeys", DoNotGenerateAcw=true)]
	public class TrackerConfigurationKeys : global::Java.Lang.Object {
		/// <java-name>
		/// CAMPAIGN_LAST_PERSISTENCE
		/// </java-name>
		[global::Android.Runtime.Register ("CAMPAIGN_LAST_PERSISTENCE")]
		public const string CampaignLastPersistence = (string) "campaignLastPersistence";

		/// <java-name>
		/// CAMPAIGN_LIFETIME
		/// </java-name>
		[global::Android.Runtime.Register ("CAMPAIGN_LIFETIME")]
		public const string CampaignLifetime = (string) "campaignLifetime";

		/// <java-name>
		/// DOMAIN
		/// </java-name>
		[global::Android.Runtime.Register ("DOMAIN")]
		public const string Domain = (string) "domain";

		/// <java-name>
		/// ENABLE_CRASH_DETECTION
		/// </java-name>
		[global::Android.Runtime.Register ("ENABLE_CRASH_DETECTION")]
		public const string EnableCrashDetection = (string) "enableCrashDetection";

		/// <java-name>
		/// HASH_USER_ID
		/// </java-name>
		[global::Android.Runtime.Register ("HASH_USER_ID")]
		public const string HashUserId = (string) "hashUserId";

		/// <java-name>
		/// IDENTIFIER
		/// </java-name>
		[global::Android.Runtime.Register ("IDENTIFIER")]
		public const string Identifier = (string) "identifier";

		/// <java-name>
		/// LOG
		/// </java-name>
		[global::Android.Runtime.Register ("LOG")]
		public const string Log = (string) "log";

		/// <java-name>
		/// LOG_SSL
		/// </java-name>
		[global::Android.Runtime.Register ("LOG_SSL")]
		public const string LogSsl = (string) "logSSL";

		/// <java-name>
		/// OFFLINE_MODE
		/// </java-name>
		[global::Android.Runtime.Register ("OFFLINE_MODE")]
		public const string OfflineMode = (string) "storage";

		/// <java-name>
		/// PERSIST_IDENTIFIED_VISITOR
		/// </java-name>
		[global::Android.Runtime.Register ("PERSIST_IDENTIFIED_VISITOR")]
		public const string PersistIdentifiedVisitor = (string) "persistIdentifiedVisitor";

		/// <java-name>
		/// PIXEL_PATH
		/// </java-name>
		[global::Android.Runtime.Register ("PIXEL_PATH")]
		public const string PixelPath = (string) "pixelPath";

		/// <java-name>
		/// PLUGINS
		/// </java-name>
		[global::Android.Runtime.Register ("PLUGINS")]
		public const string Plugins = (string) "plugins";

		/// <java-name>
		/// SECURE
		/// </java-name>
		[global::Android.Runtime.Register ("SECURE")]
		public const string Secure = (string) "secure";

		/// <java-name>
		/// SESSION_BACKGROUND_DURATION
		/// </java-name>
		[global::Android.Runtime.Register ("SESSION_BACKGROUND_DURATION")]
		public const string SessionBackgroundDuration = (string) "sessionBackgroundDuration";

		/// <java-name>
		/// SITE
		/// </java-name>
		[global::Android.Runtime.Register ("SITE")]
		public const string Site = (string) "site";

		/// <java-name>
		/// TOKEN
		/// </java-name>
		[global::Android.Runtime.Register ("TOKEN")]
		public const string Token = (string) "autoTrackerToken";

		/// <summary>
		/// Shadows the base class handle with the JNI class reference for this Java class, taken
		/// from the peer type that _members resolves.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table, so lookups made for this type
		/// resolve against com/calberel/tracker/TrackerConfigurationKeys rather than
		/// java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Known and assumed to be compatible")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class the base compares against when choosing between a virtual and a
		/// non-virtual call; here it is this class itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the exact managed type the table was built for,
		/// so a managed subclass instance has a different runtime type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is provided to use by Object.FromJni static JNI factory method.
		protected TrackerConfigurationKeys (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once when the type is first used, and every property above reads from it. The JNI
		/// name here must match the one in the class's Register attribute, or handles resolve to
		/// the wrong Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/calberel/tracker/TrackerConfigurationKeys", typeof (TrackerConfigurationKeys));
	}
}
