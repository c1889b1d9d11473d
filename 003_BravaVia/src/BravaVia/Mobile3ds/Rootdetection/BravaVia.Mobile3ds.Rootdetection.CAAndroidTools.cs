/*
 * Exposes a Java class to managed code over JNI. The static _members table is built once from the
 * Java class name and this managed type, and every call below looks methods up in it by a
 * "name.signature" string. IsDeviceRooted passes each read to a static Java boolean method. The
 * constructors either wrap an existing Java reference or create a new Java instance and attach it.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace BravaVia.Mobile3ds.Rootdetection {

	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.rootdetection']/class[@name='CAAndroidTools']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/rootdetection/CAAndroidTools", DoNotGenerateAcw=true)]
	public class CAAndroidTools : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Implementation detail")]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected CAAndroidTools (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe CAAndroidTools () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means this object is already attached to a Java instance, so no
			// second instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Start, SetHandle, then Finish must run in this order, so that FinishCreateInstance
			// receives a wrapper whose handle is already set.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.rootdetection']/class[@name='CAAndroidTools']/method[@name='isDeviceRooted' and count(parameter)=0]"
		public static unsafe bool IsDeviceRooted {
			[Register ("isDeviceRooted", "()Z", "")]
			get {
				// Nothing is cached, so every read of the property makes a fresh JNI call with no
				// arguments.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isDeviceRooted.()Z", null);
				return __rm;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/rootdetection/CAAndroidTools", typeof (CAAndroidTools));
	}
}
