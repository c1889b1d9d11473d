/*
 * Wraps the Java class com.dorroro.sdk.ubform.sdk.form.model.DorroroTheme so managed code can
 * create one and read back its fonts and images. Each instance holds a JNI handle to a Java
 * object. The static _members table finds the Java class, its constructors and its getters by JNI
 * signature string, and every constructor and getter here calls through it. A constructor builds a
 * new Java object only when no handle is attached yet, and the getters return managed wrappers
 * around whatever the Java getters return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorroro.Sdk.Ubform.Sdk.Form.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='DorroroTheme']"
	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/form/model/DorroroTheme", DoNotGenerateAcw=true)]
	public sealed class DorroroTheme : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java DorroroTheme class itself, read from _members, for code that
		/// needs the class rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java DorroroTheme, such as one returned by a Java call. transfer says
		/// whether the wrapper takes over the reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Managed constructors require extra bool parameter to not conflict with existing constructor")]
		internal DorroroTheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared lookup table that ties the JNI class name to this managed type. All constructor
		/// and getter calls below find their Java members here by signature string, so each string
		/// must match the Java declaration exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/form/model/DorroroTheme", typeof (global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.DorroroTheme));

		/// <summary>
		/// Gives _members to the Java.Lang.Object base class so that its own JNI calls resolve
		/// against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's own Java class handle to the base class, and the managed type in
		/// the property below, from the same _members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='DorroroTheme']/constructor[@name='DorroroTheme' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DorroroTheme () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this wrapper is being bound to a Java object that
			// already exists, so returning here avoids building a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance returns a local reference to the new Java object. SetHandle must
			// attach it before FinishCreateInstance runs the ()V constructor on it, and
			// TransferLocalRef makes the wrapper own and release that local reference.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='DorroroTheme']/constructor[@name='DorroroTheme' and count(parameter)=1 and parameter[1][@type='com.dorroro.sdk.ubform.sdk.form.model.UbFonts']]"
		[Register (".ctor", "(Lcom/dorroro/sdk/ubform/sdk/form/model/UbFonts;)V", "")]
		public unsafe DorroroTheme (global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.UbFonts? fonts) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null fonts is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((fonts == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fonts).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dorroro/sdk/ubform/sdk/form/model/UbFonts;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dorroro/sdk/ubform/sdk/form/model/UbFonts;)V", this, __args);
			} finally {
				// Keeps fonts reachable until the JNI call has returned, so its Java handle cannot
				// be released while Java is still using it.
				GC.KeepAlive (fonts);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='DorroroTheme']/constructor[@name='DorroroTheme' and count(parameter)=2 and parameter[1][@type='com.dorroro.sdk.ubform.sdk.form.model.UbFonts'] and parameter[2][@type='com.dorroro.sdk.ubform.sdk.form.model.UbImages']]"
		[Register (".ctor", "(Lcom/dorroro/sdk/ubform/sdk/form/model/UbFonts;Lcom/dorroro/sdk/ubform/sdk/form/model/UbImages;)V", "")]
		public unsafe DorroroTheme (global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.UbFonts? fonts, global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.UbImages? images) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((fonts == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fonts).Handle);
				// Follows the same null rule as fonts: a null images reaches Java as null.
				__args [1] = new JniArgumentValue ((images == null) ? IntPtr.Zero : ((global::Java.Lang.Object) images).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dorroro/sdk/ubform/sdk/form/model/UbFonts;Lcom/dorroro/sdk/ubform/sdk/form/model/UbImages;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dorroro/sdk/ubform/sdk/form/model/UbFonts;Lcom/dorroro/sdk/ubform/sdk/form/model/UbImages;)V", this, __args);
			} finally {
				GC.KeepAlive (fonts);
				GC.KeepAlive (images);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='DorroroTheme']/field[@name='fonts']"
		public unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.UbFonts? Fonts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='DorroroTheme']/method[@name='getFonts' and count(parameter)=0]"
			[Register ("getFonts", "()Lcom/dorroro/sdk/ubform/sdk/form/model/UbFonts;", "")]
			get {
				const string __id = "getFonts.()Lcom/dorroro/sdk/ubform/sdk/form/model/UbFonts;";
				// Calls getFonts without virtual dispatch. GetObject wraps the returned local
				// reference, takes ownership of it, and yields null when Java returns null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.UbFonts> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='DorroroTheme']/field[@name='images']"
		public unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.UbImages? Images {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='DorroroTheme']/method[@name='getImages' and count(parameter)=0]"
			[Register ("getImages", "()Lcom/dorroro/sdk/ubform/sdk/form/model/UbImages;", "")]
			get {
				const string __id = "getImages.()Lcom/dorroro/sdk/ubform/sdk/form/model/UbImages;";
				// Follows the same pattern as Fonts, reading the images object through getImages.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.UbImages> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
