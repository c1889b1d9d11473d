/*
 * Wraps a Java UbFonts object so managed code can create it, read its font settings, get a
 * Typeface from it and pass it through Android's Parcel system. Each constructor builds the Java
 * instance through JNI and binds its handle to the new managed peer. Each property and method
 * forwards to the Java method with the same name and signature, then converts the result back. All
 * calls go through the static _members table, which finds the Java class by its JNI name. The
 * nested Creator wraps the Java-side creator that rebuilds UbFonts objects from a Parcel or makes
 * arrays of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorroro.Sdk.Ubform.Sdk.Form.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbFonts']"
	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/form/model/UbFonts", DoNotGenerateAcw=true)]
	public sealed class UbFonts : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Raw JNI class handle for UbFonts, read from the class reference held by _members rather
		/// than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Interop runtime the shared member table; the attributes hide it from the
		/// debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
		/// is bound to, both taken from _members.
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

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer becomes responsible
		/// for releasing javaReference.
		/// </summary>
		internal UbFonts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbFonts']/constructor[@name='UbFonts' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UbFonts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object already backs this peer, so
			// returning here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance yields the new Java object, SetHandle adopts its local reference
			// as this peer's handle, and FinishCreateInstance completes construction against that
			// handle, so the three calls must stay in this order.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbFonts']/constructor[@name='UbFonts' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe UbFonts (int regular) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (regular);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbFonts']/constructor[@name='UbFonts' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(IZ)V", "")]
		public unsafe UbFonts (int regular, bool bold) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// "(IZ)V" reads as int then boolean, so regular goes in slot 0 and bold in slot 1;
				// swapping them would misalign with the Java constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (regular);
				__args [1] = new JniArgumentValue (bold);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IZ)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbFonts']/constructor[@name='UbFonts' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(IZI)V", "")]
		public unsafe UbFonts (int regular, bool bold, int titleSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For "(IZI)V" the three slots are int, boolean, int, so new UbFonts(16, true, 20)
				// puts 16, true and 20 in slots 0, 1 and 2 in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (regular);
				__args [1] = new JniArgumentValue (bold);
				__args [2] = new JniArgumentValue (titleSize);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IZI)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IZI)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbFonts']/constructor[@name='UbFonts' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(IZII)V", "")]
		public unsafe UbFonts (int regular, bool bold, int titleSize, int textSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Slots follow "(IZII)V": regular, bold, titleSize, textSize.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (regular);
				__args [1] = new JniArgumentValue (bold);
				__args [2] = new JniArgumentValue (titleSize);
				__args [3] = new JniArgumentValue (textSize);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IZII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IZII)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbFonts']/constructor[@name='UbFonts' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(IZIII)V", "")]
		public unsafe UbFonts (int regular, bool bold, int titleSize, int textSize, int miniSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Slots follow "(IZIII)V": the four-argument layout plus miniSize as a fifth int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (regular);
				__args [1] = new JniArgumentValue (bold);
				__args [2] = new JniArgumentValue (titleSize);
				__args [3] = new JniArgumentValue (textSize);
				__args [4] = new JniArgumentValue (miniSize);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IZIII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IZIII)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Each read calls Java getBold through JNI with no caching, so it reflects the Java object
		/// at that moment; "()Z" means no arguments and a boolean result.
		/// </summary>
		public unsafe bool Bold {
			[Register ("getBold", "()Z", "")]
			get {
				const string __id = "getBold.()Z";
				// The abstract invoke dispatches through the Java object's runtime class, so an
				// override in a Java subclass would run.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Reads Java getMiniSize on every access; "()I" means no arguments and an int result.
		/// </summary>
		public unsafe int MiniSize {
			[Register ("getMiniSize", "()I", "")]
			get {
				const string __id = "getMiniSize.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Unlike the other getters, this uses a nonvirtual call, which runs UbFonts' own
		/// getRegular even if the Java object's class overrides it.
		/// </summary>
		public unsafe int Regular {
			[Register ("getRegular", "()I", "")]
			get {
				const string __id = "getRegular.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Reads Java getTextSize on every access through a virtual JNI call.
		/// </summary>
		public unsafe int TextSize {
			[Register ("getTextSize", "()I", "")]
			get {
				const string __id = "getTextSize.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Reads Java getTitleSize on every access through a virtual JNI call.
		/// </summary>
		public unsafe int TitleSize {
			[Register ("getTitleSize", "()I", "")]
			get {
				const string __id = "getTitleSize.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbFonts']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// __id joins the Java method name and JNI signature with a dot; _members uses it as
			// the key to find and reuse the method ID.
			const string __id = "describeContents.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbFonts']/method[@name='getFont' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getFont", "(Landroid/content/Context;)Landroid/graphics/Typeface;", "")]
		public unsafe global::Android.Graphics.Typeface? GetFont (global::Android.Content.Context? context)
		{
			// Passes the context's Java handle, or a null JNI reference when context is null, and
			// wraps the Typeface that Java returns.
			const string __id = "getFont.(Landroid/content/Context;)Landroid/graphics/Typeface;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps context reachable until the JNI call returns, so its Java reference is not
				// released while Java is still using the raw handle.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbFonts']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Writes this object's state into the Java Parcel by calling Java writeToParcel; a
			// null @out is passed as a null JNI reference.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the parcel's peer reachable for the whole call, for the same reason as in
				// GetFont.
				GC.KeepAlive (@out);
			}
		}

		/// <summary>
		/// The type initializer creates _members before any member above can use it, so its place
		/// at the end does not matter; the JNI name must match the Java class path exactly or
		/// method lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/form/model/UbFonts", typeof (UbFonts));

		/// <summary>
		/// Managed wrapper for the Java UbFonts$Creator, which Android's Parcel system uses to
		/// rebuild UbFonts objects and to make typed arrays of them.
		/// </summary>
		[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/form/model/UbFonts$Creator", DoNotGenerateAcw=true)]
		public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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

			/// <summary>
			/// Wraps an existing Java Creator reference; transfer decides whether this peer
			/// releases it.
			/// </summary>
			internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbFonts.Creator']/constructor[@name='UbFonts.Creator' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object already backs this peer, as in the UbFonts
				// constructors.
				if (Handle != IntPtr.Zero)
					return;

				// Same create, bind, finish order as the UbFonts constructors, with the
				// no-argument "()V" signature.
				try {
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbFonts.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[Register ("createFromParcel", "(Landroid/os/Parcel;)Lcom/dorroro/sdk/ubform/sdk/form/model/UbFonts;", "")]
			public unsafe global::Java.Lang.Object? CreateFromParcel (global::Android.OS.Parcel? parcel)
			{
				// The Java method returns UbFonts, but the result is typed as Java.Lang.Object to
				// fit IParcelableCreator, so callers cast it.
				const string __id = "createFromParcel.(Landroid/os/Parcel;)Lcom/dorroro/sdk/ubform/sdk/form/model/UbFonts;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					// Nonvirtual call, so the Creator's own createFromParcel runs regardless of
					// the runtime class.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (parcel);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbFonts.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("newArray", "(I)[Lcom/dorroro/sdk/ubform/sdk/form/model/UbFonts;", "")]
			public unsafe global::Java.Lang.Object?[]? NewArray (int size)
			{
				// Asks the Java Creator for a UbFonts array of the given size.
				const string __id = "newArray.(I)[Lcom/dorroro/sdk/ubform/sdk/form/model/UbFonts;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetArray turns the returned Java array into a managed array with UbFonts
				// elements and takes over the local reference; the cast gives the element type
				// IParcelableCreator expects.
				return (global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.UbFonts?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.UbFonts));
			}

			/// <summary>
			/// The Creator has its own member table, keyed by the nested class's JNI name with the
			/// $ separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/form/model/UbFonts$Creator", typeof (Creator));
		}
	}
}
