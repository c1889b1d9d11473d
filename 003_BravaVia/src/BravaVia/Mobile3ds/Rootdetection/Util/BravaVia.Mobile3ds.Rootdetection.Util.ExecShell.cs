/*
 * Wraps a Java shell helper and its nested enum of command choices so managed code can use them
 * over JNI. SHELL_CMD reads its two constants from Java static fields and offers the usual valueOf
 * and values lookups. ExecuteCommand has two overloads, one taking an enum value and one taking a
 * string array. Each sends the call to the Java method and turns the returned ArrayList into a
 * managed IList<string>. Each overload also has a static n_ callback and a lazily built, cached
 * delegate named in its Register attribute, so Java calls on a managed subclass reach the managed
 * override.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace BravaVia.Mobile3ds.Rootdetection.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.rootdetection.util']/class[@name='ExecShell']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/rootdetection/util/ExecShell", DoNotGenerateAcw=true)]
	public class ExecShell : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.rootdetection.util']/class[@name='ExecShell.SHELL_CMD']"
		[global::Android.Runtime.Register ("com/ca/mobile3ds/rootdetection/util/ExecShell$SHELL_CMD", DoNotGenerateAcw=true)]
		public sealed class SHELL_CMD : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.mobile3ds.rootdetection.util']/class[@name='ExecShell.SHELL_CMD']/field[@name='check_su_binary']"
			[Register ("check_su_binary")]
			public static global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell.SHELL_CMD CheckSuBinary {
				// Each read fetches the static field again through JNI. GetObject with
				// TransferLocalRef takes over that local reference and returns the managed wrapper
				// for it.
				get {
					return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell.SHELL_CMD> (_members.StaticFields.GetObjectValue ("check_su_binary.Lcom/ca/mobile3ds/rootdetection/util/ExecShell$SHELL_CMD;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.mobile3ds.rootdetection.util']/class[@name='ExecShell.SHELL_CMD']/field[@name='get_all_apps']"
			[Register ("get_all_apps")]
			public static global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell.SHELL_CMD GetAllApps {
				// Read the same way as CheckSuBinary, but from its own static field.
				get {
					return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell.SHELL_CMD> (_members.StaticFields.GetObjectValue ("get_all_apps.Lcom/ca/mobile3ds/rootdetection/util/ExecShell$SHELL_CMD;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for the nested enum, taken from its own _members table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Implementation detail")]
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the base class this enum's member table, so calls made through the base
				// resolve against the enum's Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				// The Java class and managed type reported here both come from _members rather
				// than from a lookup of their own.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used only to wrap an existing Java constant. Being internal, it cannot be called
			/// from outside this assembly.
			/// </summary>
			internal SHELL_CMD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.rootdetection.util']/class[@name='ExecShell.SHELL_CMD']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/ca/mobile3ds/rootdetection/util/ExecShell$SHELL_CMD;", "")]
			public static unsafe global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell.SHELL_CMD ValueOf (string name)
			{
				// The name becomes a Java string local reference. The finally block deletes it
				// even when the Java call throws, as valueOf does for a name that matches no
				// constant.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// A single stack slot carries the string reference into the static call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/ca/mobile3ds/rootdetection/util/ExecShell$SHELL_CMD;", __args);
					return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell.SHELL_CMD> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.rootdetection.util']/class[@name='ExecShell.SHELL_CMD']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/ca/mobile3ds/rootdetection/util/ExecShell$SHELL_CMD;", "")]
			public static unsafe global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell.SHELL_CMD[] Values ()
			{
				// Takes over the returned Java array's local reference and converts it into a
				// managed array of enum wrappers. Each call asks Java again.
				return (global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell.SHELL_CMD[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/ca/mobile3ds/rootdetection/util/ExecShell$SHELL_CMD;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell.SHELL_CMD));
			}

			/// <summary>
			/// Built once for the enum; the field reads, valueOf and values above all resolve
			/// through it by a "name.signature" string.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/rootdetection/util/ExecShell$SHELL_CMD", typeof (SHELL_CMD));
		}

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
		/// Wraps an existing Java shell helper, with transfer deciding who owns the passed
		/// reference.
		/// </summary>
		protected ExecShell (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe ExecShell () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Returns early when a Java instance is already attached, so only one is ever created
			// for this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of the enum overload; it stays null
		/// until the handler is first asked for it.
		/// </summary>
		static Delegate? cb_executeCommand_Lcom_ca_mobile3ds_rootdetection_util_ExecShell_SHELL_CMD_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute on ExecuteCommand(SHELL_CMD) rather
		/// than by a direct call, which is why the unused-member warning is turned off around it.
		/// It builds the delegate on first use and returns the same one afterwards.
		/// </summary>
		static Delegate GetExecuteCommand_Lcom_ca_mobile3ds_rootdetection_util_ExecShell_SHELL_CMD_Handler ()
		{
			if (cb_executeCommand_Lcom_ca_mobile3ds_rootdetection_util_ExecShell_SHELL_CMD_ is null)
				cb_executeCommand_Lcom_ca_mobile3ds_rootdetection_util_ExecShell_SHELL_CMD_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExecuteCommand_Lcom_ca_mobile3ds_rootdetection_util_ExecShell_SHELL_CMD_);
			return cb_executeCommand_Lcom_ca_mobile3ds_rootdetection_util_ExecShell_SHELL_CMD_;
		}

		/// <summary>
		/// Runs when Java calls executeCommand on an object whose managed type handles it. Both
		/// references still belong to the Java caller, hence DoNotTransfer. The managed result is
		/// turned into a new local list reference that is returned to Java.
		/// </summary>
		static IntPtr n_ExecuteCommand_Lcom_ca_mobile3ds_rootdetection_util_ExecShell_SHELL_CMD_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shellCmd)
		{
			global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell.SHELL_CMD? shellCmd = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell.SHELL_CMD> (native_shellCmd, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override is what runs.
			IntPtr __ret = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ExecuteCommand (shellCmd!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.rootdetection.util']/class[@name='ExecShell']/method[@name='executeCommand' and count(parameter)=1 and parameter[1][@type='bravavia.mobile3ds.rootdetection.util.ExecShell.SHELL_CMD']]"
		[Register ("executeCommand", "(Lcom/ca/mobile3ds/rootdetection/util/ExecShell$SHELL_CMD;)Ljava/util/ArrayList;", "GetExecuteCommand_Lcom_ca_mobile3ds_rootdetection_util_ExecShell_SHELL_CMD_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string>? ExecuteCommand (global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell.SHELL_CMD? shellCmd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null enum reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((shellCmd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shellCmd).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("executeCommand.(Lcom/ca/mobile3ds/rootdetection/util/ExecShell$SHELL_CMD;)Ljava/util/ArrayList;", this, __args);
				// The managed list wrapper takes over the local reference of the returned
				// ArrayList.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the enum wrapper reachable until the Java call has returned, so its handle
				// stays valid during the call.
				GC.KeepAlive (shellCmd);
			}
		}

		/// <summary>
		/// Cached callback delegate for the string-array overload, filled the same way on first
		/// request.
		/// </summary>
		static Delegate? cb_executeCommand_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExecuteCommand_arrayLjava_lang_String_Handler ()
		{
			if (cb_executeCommand_arrayLjava_lang_String_ is null)
				cb_executeCommand_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExecuteCommand_arrayLjava_lang_String_);
			return cb_executeCommand_arrayLjava_lang_String_;
		}

		static IntPtr n_ExecuteCommand_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Rootdetection.Util.ExecShell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a new managed array, and the managed override works on
			// that copy.
			string[]? command = (string[]?) JNIEnv.GetArray (native_command, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ExecuteCommand (command!));
			// Writes any changes the override made to the elements back into the caller's Java
			// array. This is skipped for a null array.
			if (command != null)
				JNIEnv.CopyArray (command, native_command);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.rootdetection.util']/class[@name='ExecShell']/method[@name='executeCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("executeCommand", "([Ljava/lang/String;)Ljava/util/ArrayList;", "GetExecuteCommand_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string>? ExecuteCommand (string[]? command)
		{
			// Copies the managed strings into a new Java String[] local reference.
			IntPtr native_command = JNIEnv.NewArray (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("executeCommand.([Ljava/lang/String;)Ljava/util/ArrayList;", this, __args);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call the Java array is copied back into command, so element changes
				// made on the Java side show up in the caller's array. Both the copy-back and the
				// delete are skipped when command is null.
				if (command != null) {
					JNIEnv.CopyArray (native_command, command);
					JNIEnv.DeleteLocalRef (native_command);
				}
				GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// Member table shared by the constructor and both ExecuteCommand overloads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/rootdetection/util/ExecShell", typeof (ExecShell));
	}
}
