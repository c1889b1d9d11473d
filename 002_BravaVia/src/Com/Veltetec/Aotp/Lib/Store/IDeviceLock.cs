/*
 * Exposes a Java interface to managed code as one read-only string property, Key, whose reads are
 * routed through the named invoker class.
 */
using System;
using Java.Interop;
namespace Com.Veltetec.Aotp.Lib.Store {
	/// <java-name>com/veltetec/aotp/lib/store/DeviceLock</java-name>
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/store/DeviceLock", "", "Com.Veltetec.Aotp.Lib.Store.IDeviceLockInvoker")]
	public interface IDeviceLock : global::Android.Runtime.IJavaObject {

		/// <java-name>key</java-name>
		string Key {
			// The attribute sits on the getter so each read of Key calls the Java method getKey,
			// which takes no arguments and returns a string.
			[global::Android.Runtime.Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:Com.Veltetec.Aotp.Lib.Store.IDeviceLockInvoker, CALRELIX")] get;
		}

	}
}
