/*
 * Wraps the Java class UbImages, a Parcelable built from two optional lists of Java Integer values
 * and two optional Integer values. It exposes Java methods that return Drawables for a given
 * Context. For each constructor, the managed lists are turned into Java list local references,
 * passed with the other arguments through the static _members table, and released once the call
 * returns. Each method turns its arguments into JNI handles, calls the matching Java method by
 * signature string, and wraps the returned local reference. The nested Creator wraps the Java
 * parcel creator that rebuilds UbImages from a Parcel or makes typed arrays of it. WhenMappings is
 * a bare wrapper with no methods of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorroro.Sdk.Ubform.Sdk.Form.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']"
	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/form/model/UbImages", DoNotGenerateAcw=true)]
	public sealed class UbImages : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Raw JNI handle of the Java UbImages class, read from _members, for code that needs the
		/// class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds to a Java UbImages that already exists without running any Java constructor.
		/// transfer tells the base class how to treat ownership of javaReference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Managed constructors require extra bool parameter to not conflict with existing constructor")]
		internal UbImages (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared per-type lookup table for UbImages. Every constructor and method signature string
		/// below is resolved against it, so a mismatch with the Java declaration only shows up when
		/// that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/form/model/UbImages", typeof (global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.UbImages));

		/// <summary>
		/// Gives _members to the Java.Lang.Object base class so that its JNI calls resolve against
		/// UbImages.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the UbImages Java class handle to the base class, and the managed peer type in
		/// the property below.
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/constructor[@name='UbImages' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UbImages () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the wrapper is being bound to an existing Java
			// object, so no new Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The order matters. StartCreateInstance yields a local reference to the new object,
			// SetHandle attaches it to this wrapper and takes ownership of it, and only then does
			// FinishCreateInstance run the Java constructor.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/constructor[@name='UbImages' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe UbImages (global::System.Collections.Generic.IList<global::Java.Lang.Integer>? selectedEmoticons) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Turns the managed list into a Java list local reference for the call. Deleting that
			// local reference afterwards does not free the list if the Java object has stored it.
			var native_selectedEmoticons = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (selectedEmoticons);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_selectedEmoticons);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Runs even if the Java constructor throws, so the temporary list reference is
				// always released, and selectedEmoticons stays reachable until the call is done.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectedEmoticons);
				GC.KeepAlive (selectedEmoticons);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/constructor[@name='UbImages' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.Integer&gt;']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe UbImages (global::System.Collections.Generic.IList<global::Java.Lang.Integer>? selectedEmoticons, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? unselectedEmoticons) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both lists are turned into Java references before the try block, and both are
			// deleted in finally in the same way.
			var native_selectedEmoticons = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (selectedEmoticons);
			var native_unselectedEmoticons = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (unselectedEmoticons);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_selectedEmoticons);
				__args [1] = new JniArgumentValue (native_unselectedEmoticons);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectedEmoticons);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unselectedEmoticons);
				GC.KeepAlive (selectedEmoticons);
				GC.KeepAlive (unselectedEmoticons);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/constructor[@name='UbImages' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[3][@type='java.lang.Integer']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/lang/Integer;)V", "")]
		public unsafe UbImages (global::System.Collections.Generic.IList<global::Java.Lang.Integer>? selectedEmoticons, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? unselectedEmoticons, global::Java.Lang.Integer? star) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var native_selectedEmoticons = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (selectedEmoticons);
			var native_unselectedEmoticons = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (unselectedEmoticons);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_selectedEmoticons);
				__args [1] = new JniArgumentValue (native_unselectedEmoticons);
				// star is already a Java Integer wrapper, so its handle is passed directly; a null
				// star is passed as Java null.
				__args [2] = new JniArgumentValue (star == null ? IntPtr.Zero : ((global::Java.Lang.Object) star).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/lang/Integer;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/lang/Integer;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectedEmoticons);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unselectedEmoticons);
				GC.KeepAlive (selectedEmoticons);
				GC.KeepAlive (unselectedEmoticons);
				GC.KeepAlive (star);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/constructor[@name='UbImages' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.Integer']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
		public unsafe UbImages (global::System.Collections.Generic.IList<global::Java.Lang.Integer>? selectedEmoticons, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? unselectedEmoticons, global::Java.Lang.Integer? star, global::Java.Lang.Integer? starOutline) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Follows the same list handling as the shorter constructors: two temporary Java list
			// references, both deleted in finally whether or not the constructor succeeds.
			var native_selectedEmoticons = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (selectedEmoticons);
			var native_unselectedEmoticons = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (unselectedEmoticons);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_selectedEmoticons);
				__args [1] = new JniArgumentValue (native_unselectedEmoticons);
				__args [2] = new JniArgumentValue (star == null ? IntPtr.Zero : ((global::Java.Lang.Object) star).Handle);
				// starOutline follows the same rule as star: its Java handle is passed as is, and
				// null becomes Java null.
				__args [3] = new JniArgumentValue (starOutline == null ? IntPtr.Zero : ((global::Java.Lang.Object) starOutline).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/lang/Integer;Ljava/lang/Integer;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/lang/Integer;Ljava/lang/Integer;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectedEmoticons);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unselectedEmoticons);
				GC.KeepAlive (selectedEmoticons);
				GC.KeepAlive (unselectedEmoticons);
				GC.KeepAlive (star);
				// All four arguments are kept alive until the JNI call returns, because their
				// handles are read inside it.
				GC.KeepAlive (starOutline);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// The call is dispatched virtually, so the Java object's own describeContents result
			// comes back unchanged as an int.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/method[@name='selectedMoods' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.dorroro.sdk.ubform.sdk.form.model.MoodAmount']]"
		[Register ("selectedMoods", "(Landroid/content/Context;Lcom/dorroro/sdk/ubform/sdk/form/model/MoodAmount;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Drawables.Drawable> SelectedMoods (global::Android.Content.Context? context, global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.MoodAmount? amount)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((amount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
				// Sends context and amount as handles, with null as Java null, and calls
				// selectedMoods by its full signature.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("selectedMoods.(Landroid/content/Context;Lcom/dorroro/sdk/ubform/sdk/form/model/MoodAmount;)Ljava/util/List;", this, __args);
				// Wraps the returned Java List in a JavaList that takes ownership of the local
				// reference. The ! operator does no null check, so a null list from Java is not
				// turned into an empty one.
				return global::Android.Runtime.JavaList<Android.Graphics.Drawables.Drawable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (amount);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/method[@name='star' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("star", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public unsafe global::Android.Graphics.Drawables.Drawable? Star (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Calls Java star(Context) and wraps the returned Drawable with GetObject, which
				// owns the local reference and gives null for a null result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("star.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/method[@name='starOutline' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("starOutline", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public unsafe global::Android.Graphics.Drawables.Drawable? StarOutline (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Mirrors Star but calls starOutline, and has the same null handling for both
				// context and the result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("starOutline.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/method[@name='unselectedMoods' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.dorroro.sdk.ubform.sdk.form.model.MoodAmount']]"
		[Register ("unselectedMoods", "(Landroid/content/Context;Lcom/dorroro/sdk/ubform/sdk/form/model/MoodAmount;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Drawables.Drawable> UnselectedMoods (global::Android.Content.Context? context, global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.MoodAmount? amount)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((amount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
				// Mirrors SelectedMoods with the same argument and result handling, but calls
				// unselectedMoods.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("unselectedMoods.(Landroid/content/Context;Lcom/dorroro/sdk/ubform/sdk/form/model/MoodAmount;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<Android.Graphics.Drawables.Drawable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (amount);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				// The Java method writes the object's state into the parcel; nothing is returned
				// to managed code.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the parcel wrapper alive until writeToParcel has returned, so its handle
				// stays valid for the whole call.
				GC.KeepAlive (@out);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/class[@name='Creator']"
		[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/form/model/UbImages$Creator", DoNotGenerateAcw=true)]
		public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {

			/// <summary>
			/// Raw JNI handle of the nested Java class UbImages$Creator.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Binds to an existing Java Creator without running a Java constructor. transfer
			/// decides ownership of javaReference.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Managed constructors require extra bool parameter to not conflict with existing constructor")]
			internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Lookup table for UbImages$Creator. It is separate from the outer class's table
			/// because each Java class resolves its own members.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/form/model/UbImages$Creator", typeof (global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.UbImages.Creator));

			/// <summary>
			/// Gives the Creator table to the base class for its JNI calls.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Creator Java class handle to the base class, and the managed peer type
			/// in the property below.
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

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/class[@name='Creator']/constructor[@name='UbImages.Creator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java Creator when this wrapper is being bound to one that
				// already exists.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Follows the same three-step creation as the outer constructors: start, attach
				// the handle, then finish with the ()V constructor.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/class[@name='Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[Register ("createFromParcel", "(Landroid/os/Parcel;)Lcom/dorroro/sdk/ubform/sdk/form/model/UbImages;", "")]
			public unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel? parcel)
			{
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					// Calls createFromParcel nonvirtually. The Java method returns UbImages, but
					// the result is wrapped as plain Java.Lang.Object to match
					// IParcelableCreator's return type, so callers cast it to UbImages themselves.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createFromParcel.(Landroid/os/Parcel;)Lcom/dorroro/sdk/ubform/sdk/form/model/UbImages;", this, __args);
					// GetObject takes ownership of the returned local reference, and the !
					// operator does not guard against a null result.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (parcel);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/class[@name='Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("newArray", "(I)[Lcom/dorroro/sdk/ubform/sdk/form/model/UbImages;", "")]
			public unsafe global::Java.Lang.Object[]? NewArray (int size)
			{
				// The signature string says Java returns a UbImages array sized by the int
				// argument.
				const string __id = "newArray.(I)[Lcom/dorroro/sdk/ubform/sdk/form/model/UbImages;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// JNIEnv.GetArray converts the Java array to a managed array using UbImages as the
				// element type and takes ownership of the local reference. The result is then
				// typed as Java.Lang.Object[] to fit IParcelableCreator.
				return (global::Java.Lang.Object[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.UbImages));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.form.model']/class[@name='UbImages']/class[@name='WhenMappings']"
		[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/form/model/UbImages$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			/// <summary>
			/// Raw JNI handle of the nested Java class UbImages$WhenMappings.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Managed constructors require extra bool parameter to not conflict with existing constructor")]
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Lookup table for UbImages$WhenMappings. Only the peer plumbing uses it, because this
			/// wrapper exposes no constructors or methods that callers can use.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/form/model/UbImages$WhenMappings", typeof (global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.UbImages.WhenMappings));

			/// <summary>
			/// Gives the WhenMappings table to the base class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the WhenMappings Java class handle to the base class, and the managed peer
			/// type in the property below.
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
		}
	}
}
