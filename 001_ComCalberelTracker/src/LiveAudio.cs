/*
 * Exposes a Java LiveAudio media object to C# as a chain of setters, each returning a LiveAudio
 * wrapper for whatever the Java method returns. Each C# setter finds its Java method in the shared
 * _members table by name and JNI signature, turns its argument into a JNI value, invokes the
 * method virtually and wraps the returned local reference. Each setter also has a cached delegate
 * and a static native entry, named in its Register attribute. When Java makes the call, that entry
 * turns the JNI handles back into managed values and runs the virtual C# method, so an override in
 * a managed subclass is reached. String arguments exist as Java local references only for the call
 * and are freed in a finally block, while an object argument is kept reachable until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']"
	[global::Android.Runtime.Register ("com/calberel/tracker/LiveAudio", DoNotGenerateAcw=true)]
	public class LiveAudio : global::Com.Calberel.Tracker.RichMedia {
		/// <summary>
		/// Holds the Java class com/calberel/tracker/LiveAudio and the method lookups for every
		/// call below. It is shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/LiveAudio", typeof (LiveAudio));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table; it is the same
		/// handle ThresholdClass returns, and being internal it can be read by other types in this
		/// assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the shared member table, so every instance of this type looks up
		/// and reuses Java method IDs in one place instead of per object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Replaces the base class's value with the LiveAudio class handle from _members, the same
		/// handle class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the Type registered with _members, which is
		/// LiveAudio.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base how to treat
		/// javaReference, e.g. with TransferLocalRef the wrapper takes over the local reference and
		/// the caller must not delete it. No public constructor is declared, so instances come from
		/// wrapping handles returned by Java or from subclasses.
		/// </summary>
		protected LiveAudio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for calls of setAction made from Java; it is null until first requested and,
		/// held in a static field, lives as long as the type.
		/// </summary>
		static Delegate cb_setAction_Lcom_calberel_tracker_RichMedia_Action_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on SetAction: the first call wraps
		/// n_SetAction_Lcom_calberel_tracker_RichMedia_Action_ with
		/// JNINativeWrapper.CreateDelegate, and later calls return that same delegate.
		/// </summary>
		static Delegate GetSetAction_Lcom_calberel_tracker_RichMedia_Action_Handler ()
		{
			if (cb_setAction_Lcom_calberel_tracker_RichMedia_Action_ == null)
				cb_setAction_Lcom_calberel_tracker_RichMedia_Action_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAction_Lcom_calberel_tracker_RichMedia_Action_);
			return cb_setAction_Lcom_calberel_tracker_RichMedia_Action_;
		}

		/// <summary>
		/// Entry point when Java calls setAction on an object whose managed peer is a LiveAudio.
		/// Both incoming handles are borrowed from the Java caller (DoNotTransfer), so they are
		/// wrapped without being deleted here. The managed result is turned into a new local
		/// reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_SetAction_Lcom_calberel_tracker_RichMedia_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Com.Calberel.Tracker.LiveAudio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle from Java arrives here as a null Action.
			global::Com.Calberel.Tracker.RichMedia.Action? action = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.RichMedia.Action> (native_action, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAction (action));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='com.calberel.tracker.RichMedia.Action']]"
		[Register ("setAction", "(Lcom/calberel/tracker/RichMedia$Action;)Lcom/calberel/tracker/LiveAudio;", "GetSetAction_Lcom_calberel_tracker_RichMedia_Action_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio? SetAction (global::Com.Calberel.Tracker.RichMedia.Action? action)
		{
			// Method key of the form name.signature; InstanceMethods uses it to look up the Java
			// method ID once and reuse it on later calls.
			const string __id = "setAction.(Lcom/calberel/tracker/RichMedia$Action;)Lcom/calberel/tracker/LiveAudio;";
			try {
				// One argument slot on the stack, so there is no heap allocation; it is valid only
				// until this method returns, which is enough because Java reads it during the
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null action becomes a zero handle, which Java receives as null; otherwise the
				// wrapper's existing JNI handle is passed.
				__args [0] = new JniArgumentValue ((action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				// Virtual invocation, so an override of setAction in a Java subclass runs; the
				// result is a local reference owned by this frame.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands that local reference to GetObject, which takes it over,
				// so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle went to Java, so nothing else keeps the action wrapper
				// reachable; KeepAlive holds it until the call has returned, on every path
				// including an exception.
				GC.KeepAlive (action);
			}
		}

		static Delegate cb_setBuffering_Z;
#pragma warning disable 0169
		static Delegate GetSetBuffering_ZHandler ()
		{
			if (cb_setBuffering_Z == null)
				cb_setBuffering_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetBuffering_Z);
			return cb_setBuffering_Z;
		}

		/// <summary>
		/// A boolean crosses JNI by value, so unlike the string setters there is no reference to
		/// convert or free.
		/// </summary>
		static IntPtr n_SetBuffering_Z (IntPtr jnienv, IntPtr native__this, bool isBuffering)
		{
			global::Com.Calberel.Tracker.LiveAudio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetBuffering (isBuffering));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setBuffering' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setBuffering", "(Z)Lcom/calberel/tracker/LiveAudio;", "GetSetBuffering_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio? SetBuffering (bool isBuffering)
		{
			const string __id = "setBuffering.(Z)Lcom/calberel/tracker/LiveAudio;";
			// The bool goes straight into the argument slot; no JNI reference is created, so no
			// finally block is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isBuffering);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setChapter1_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChapter1_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter1_Ljava_lang_String_ == null)
				cb_setChapter1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetChapter1_Ljava_lang_String_);
			return cb_setChapter1_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setChapter1: the string handle is borrowed from the caller and
		/// copied, then the virtual SetChapter1 runs and its result goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_SetChapter1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter1)
		{
			global::Com.Calberel.Tracker.LiveAudio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string; the Java caller keeps
			// ownership of the handle.
			var chapter1 = JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetChapter1 (chapter1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setChapter1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetSetChapter1_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio? SetChapter1 (string? chapter1)
		{
			const string __id = "setChapter1.(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;";
			// Creates a Java string as a local reference owned by this call. It must be deleted
			// below, because local references are otherwise released only when control returns to
			// Java, and repeated calls from a managed loop would keep adding to the local
			// reference table.
			var native_chapter1 = JNIEnv.NewString (chapter1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally so the local string is freed even when the Java method throws;
				// GetObject has already taken the result by then, so the returned object is not
				// affected.
				JNIEnv.DeleteLocalRef (native_chapter1);
			}
		}

		static Delegate cb_setChapter2_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChapter2_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter2_Ljava_lang_String_ == null)
				cb_setChapter2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetChapter2_Ljava_lang_String_);
			return cb_setChapter2_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as setChapter1: string copied in, SetChapter2 run virtually, result returned
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetChapter2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter2)
		{
			global::Com.Calberel.Tracker.LiveAudio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var chapter2 = JNIEnv.GetString (native_chapter2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetChapter2 (chapter2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setChapter2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetSetChapter2_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio? SetChapter2 (string? chapter2)
		{
			const string __id = "setChapter2.(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;";
			// Java string owned by this call, freed in the finally block below whether or not the
			// invocation throws.
			var native_chapter2 = JNIEnv.NewString (chapter2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_chapter2);
			}
		}

		static Delegate cb_setChapter3_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChapter3_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter3_Ljava_lang_String_ == null)
				cb_setChapter3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetChapter3_Ljava_lang_String_);
			return cb_setChapter3_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as the other string setters: borrowed handle copied to a managed string,
		/// virtual SetChapter3 run, result handed back as a new local reference.
		/// </summary>
		static IntPtr n_SetChapter3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter3)
		{
			global::Com.Calberel.Tracker.LiveAudio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var chapter3 = JNIEnv.GetString (native_chapter3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetChapter3 (chapter3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setChapter3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetSetChapter3_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio? SetChapter3 (string? chapter3)
		{
			const string __id = "setChapter3.(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;";
			// Local Java string for the argument; the finally block deletes it after the call.
			var native_chapter3 = JNIEnv.NewString (chapter3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_chapter3);
			}
		}

		static Delegate cb_setEmbedded_Z;
#pragma warning disable 0169
		static Delegate GetSetEmbedded_ZHandler ()
		{
			if (cb_setEmbedded_Z == null)
				cb_setEmbedded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEmbedded_Z);
			return cb_setEmbedded_Z;
		}

		/// <summary>
		/// Java-side entry for setEmbedded; the bool arrives by value and only the result needs a
		/// new local reference.
		/// </summary>
		static IntPtr n_SetEmbedded_Z (IntPtr jnienv, IntPtr native__this, bool isEmbedded)
		{
			global::Com.Calberel.Tracker.LiveAudio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetEmbedded (isEmbedded));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setEmbedded' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEmbedded", "(Z)Lcom/calberel/tracker/LiveAudio;", "GetSetEmbedded_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio SetEmbedded (bool isEmbedded)
		{
			const string __id = "setEmbedded.(Z)Lcom/calberel/tracker/LiveAudio;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passed by value, so as with SetBuffering nothing needs freeing afterwards.
			__args [0] = new JniArgumentValue (isEmbedded);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setLevel2_I;
#pragma warning disable 0169
		static Delegate GetSetLevel2_IHandler ()
		{
			if (cb_setLevel2_I == null)
				cb_setLevel2_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetLevel2_I);
			return cb_setLevel2_I;
		}

		/// <summary>
		/// Java-side entry for setLevel2; the int arrives by value, and the C# SetLevel2 reached is
		/// the one declared in this class.
		/// </summary>
		static IntPtr n_SetLevel2_I (IntPtr jnienv, IntPtr native__this, int level2)
		{
			global::Com.Calberel.Tracker.LiveAudio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLevel2 (level2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setLevel2' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLevel2", "(I)Lcom/calberel/tracker/LiveAudio;", "GetSetLevel2_IHandler")]
		public new virtual unsafe global::Com.Calberel.Tracker.LiveAudio? SetLevel2 (int level2)
		{
			// SetLevel2 is declared new, hiding the RichMedia member of the same name so it can
			// return LiveAudio. A call through a RichMedia-typed variable binds to the base member
			// in C#, so a subclass override of this method is reached only through LiveAudio-typed
			// calls or from Java through n_SetLevel2_I.
			const string __id = "setLevel2.(I)Lcom/calberel/tracker/LiveAudio;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level2);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setName: the name is copied from a borrowed handle before the
		/// virtual SetName runs.
		/// </summary>
		static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Calberel.Tracker.LiveAudio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetName (name));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setName", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetSetName_Ljava_lang_String_Handler")]
		public new virtual unsafe global::Com.Calberel.Tracker.LiveAudio? SetName (string? name)
		{
			// SetName is also declared new, so the same binding applies as for SetLevel2:
			// RichMedia-typed calls do not reach this method or its overrides.
			const string __id = "setName.(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;";
			// Local Java string for the name; the finally block deletes it once the invocation is
			// done.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate cb_setWebDomain_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetWebDomain_Ljava_lang_String_Handler ()
		{
			if (cb_setWebDomain_Ljava_lang_String_ == null)
				cb_setWebDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetWebDomain_Ljava_lang_String_);
			return cb_setWebDomain_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setWebDomain, following the same copy, call and return steps as the
		/// other string setters.
		/// </summary>
		static IntPtr n_SetWebDomain_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webDomain)
		{
			global::Com.Calberel.Tracker.LiveAudio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var webDomain = JNIEnv.GetString (native_webDomain, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetWebDomain (webDomain));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudio']/method[@name='setWebDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setWebDomain", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetSetWebDomain_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio? SetWebDomain (string? webDomain)
		{
			const string __id = "setWebDomain.(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;";
			// Local Java string for webDomain, created before the try so the finally block can
			// always delete it.
			var native_webDomain = JNIEnv.NewString (webDomain);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_webDomain);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_webDomain);
			}
		}

	}
}
