/*
 * Exposes a Java build-metadata class to C#. Six constants mirror its static fields, and the rest
 * ties a managed wrapper to the Java class named in the Register attribute. As C# constants, their
 * values are copied into each calling assembly when it is built, so changing them here does not
 * update callers that are already built. Every handle query, type query and no-argument
 * construction goes through the single static _members table.
 */
using System;

using Android.Runtime;
using Java.Lang;

namespace BravaVia.Mpn_android_lib
{
    // Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mpn_android_lib']/class[@name='BuildConfig']"
    [global::Android.Runtime.Register("com/ca/mpn_android_lib/BuildConfig", DoNotGenerateAcw = true)]
    public sealed class BuildConfig : global::Java.Lang.Object
    {
		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.mpn_android_lib']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = "bravavia.mpn_android_lib";

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.mpn_android_lib']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.mpn_android_lib']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.mpn_android_lib']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = "";

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.mpn_android_lib']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.mpn_android_lib']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = "1.0";

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the shared _members table rather than
		/// looked up again.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the shared member table, so inherited Java.Lang.Object logic
		/// resolves members against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper binds, for it to compare against.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe global::System.Type ThresholdType {
			get { return _members.ManagedPeerType;}
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer says
		/// whether the wrapper takes ownership of that reference.
		/// </summary>
		internal BuildConfig (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mpn_android_lib']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, so creating another
			// would give one wrapper two Java objects.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than the bound type lets a managed subclass get its own
				// Java instance. The handle is stored before FinishCreateInstance runs the Java
				// constructor, and TransferLocalRef makes the wrapper own the new reference.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Binds the Java class name to this type once, at type initialization; each member above
		/// reads its Java class and managed type from here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ca/mpn_android_lib/BuildConfig", typeof (BuildConfig));
	}
}
