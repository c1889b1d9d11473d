/*
 * Gives C# the Java class that carries this program's build constants and lets a managed object
 * stand in for an instance of it. The six constants copy the Java static fields as C# literals, so
 * reading them never calls into Java. The rest of the class links this managed object to its Java
 * object. The handle properties and the constructor all resolve the Java class through the single
 * static _members table, which is keyed by the class's JNI name.
 */
using System;
using Android.Runtime;

namespace BravaVia.Bellevo.Argus.Android.Ddna
{
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/ca/bellevo/argus/android/ddna/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "bravavia.bellevo.argus.android.ddna";
		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";
		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "2.1";

		/// <summary>
		/// Handle of the Java class object, taken from _members, for code elsewhere in the assembly
		/// that needs the raw class reference.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared lookup table to the Java.Lang.Object base, which uses it for the method
		/// and constructor calls made on this instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member is never referenced in trimmed applications.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Member is never referenced in trimmed applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class to the base class; it is paired with ThresholdType
		/// below, and both come from _members, so they always name the same class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member is never referenced in trimmed applications.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Member is never referenced in trimmed applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the C# type registered with _members, which is
		/// BuildConfig itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member is never referenced in trimmed applications.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Member is never referenced in trimmed applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the new managed object
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor; the base call starts
		/// with no handle so the steps below can attach one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object was already bound to a Java object before this
			// body ran; returning keeps it from being given a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object for the ()V constructor signature and returns a
			// local reference to it.
			var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this object the owner of that local reference, so nothing
			// else may delete it; the handle must be set before FinishCreateInstance, which works
			// on this object's Java instance.
			SetHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes the Java side of construction on the object just attached.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// The single lookup table for this class, keyed by the JNI class name; every member above
		/// resolves the Java class and its methods through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/ca/bellevo/argus/android/ddna/BuildConfig", typeof (BuildConfig));
	}
}
