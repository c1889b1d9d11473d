/*
 * Exposes a Java singleton object to C# through JNI, so managed code can set its options and call
 * its methods. The members that reach Java name a method by a "name.signature" string, resolve it
 * through the shared static _members table, and invoke it nonvirtually on this object's Java peer.
 * C# arguments become JniArgumentValue slots, and results come back as wrapped managed objects.
 * Every string or list argument is converted into a new local reference that a finally block
 * deletes, and objects passed by handle are kept reachable with GC.KeepAlive until the call
 * returns. Outside code reaches the object only through Instance, because the constructor is
 * internal.
 */
using System;
using System.Collections.Generic;
using AndroidX.Fragment.App;
using Android.Views;
using Android.OS;
using Android.Graphics;
using Android.App;
using Android.Runtime;
using Java.Interop;
using Com.Dorroro.Sdk.Ubform.Net.Http;
using Com.Dorroro.Sdk.Ubform.Sdk.Form.Model;
using Android.Content;
namespace DorroroAndroid {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']"
	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/Dorroro", DoNotGenerateAcw=true)]
	public sealed partial class Dorroro : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java class "com/dorroro/sdk/ubform/Dorroro", shared by all
		/// instances; each __id string below is resolved against it, so an __id must exactly match
		/// a real Java method's name and descriptor or the call fails when it is made.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/dorroro/sdk/ubform/Dorroro", typeof (Dorroro));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object the same table, so its own JNI lookups target this
			// class rather than a parent.
			get { return _members; }
		}
	
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The JNI class handle held by _members; class_ref returns the same value.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type that _members was built with, typeof(Dorroro).
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer states
		/// whether this wrapper takes over that reference. Being internal, it is reached through
		/// Instance or GetObject rather than called by users.
		/// </summary>
		internal Dorroro (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		internal static IntPtr class_ref {
			// Same handle as ThresholdClass, exposed to other code in this assembly.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::DorroroAndroid.Dorroro Instance {
			get {
				// Reads the static Java field INSTANCE on every get; the key is the field name
				// joined to its type descriptor. The field read yields a local reference, and
				// TransferLocalRef hands that reference to GetObject, which frees it after
				// wrapping, so none is left behind per read.
				return global::Java.Lang.Object.GetObject<global::DorroroAndroid.Dorroro> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/dorroro/sdk/ubform/Dorroro;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='getCustomVariables' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? CustomVariables {
			[Register ("getCustomVariables", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getCustomVariables.()Ljava/util/Map;";
				// The getter takes no parameters, so the argument pointer is null; the result is a
				// reference to a java.util.Map.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Map as a string-keyed dictionary and takes over its local
				// reference; the nullable return type allows for a Java null.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomVariables", "(Ljava/util/Map;)V", "")]
			set {
				const string __id = "setCustomVariables.(Ljava/util/Map;)V";
				// Converting the dictionary yields a local reference owned here, which is why it
				// is deleted in the finally block below.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (value);
				try {
					// One slot, matching the single parameter in the "(Ljava/util/Map;)V"
					// descriptor; the slot count must track the descriptor.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, so repeated sets do not pile up local
					// references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed dictionary reachable until the Java call has finished with
					// the data taken from it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='getDebugEnabled' and count(parameter)=0]"
		public unsafe bool DebugEnabled {
			[Register ("getDebugEnabled", "()Z", "")]
			get {
				const string __id = "getDebugEnabled.()Z";
				// The "()Z" descriptor returns a JNI boolean, which comes back as a C# bool with
				// no wrapping or reference to free.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDebugEnabled", "(Z)V", "")]
			set {
				const string __id = "setDebugEnabled.(Z)V";
				// A bool is passed by value, so no local reference is created and no try/finally
				// is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='getDefaultNavigationButtonsVisibility' and count(parameter)=0]"
		public unsafe bool DefaultNavigationButtonsVisibility {
			[Register ("getDefaultNavigationButtonsVisibility", "()Z", "")]
			get {
				const string __id = "getDefaultNavigationButtonsVisibility.()Z";
				// Read directly from the Java getter each time; nothing is cached on the C# side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDefaultNavigationButtonsVisibility", "(Z)V", "")]
			set {
				const string __id = "setDefaultNavigationButtonsVisibility.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same by-value pattern as DebugEnabled, targeting the "(Z)V" setter.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='getSubmitTelemetryData' and count(parameter)=0]"
		public unsafe bool SubmitTelemetryData {
			[Register ("getSubmitTelemetryData", "()Z", "")]
			get {
				const string __id = "getSubmitTelemetryData.()Z";
				// Each read crosses JNI; callers that poll the value in a loop pay that cost each
				// time.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setSubmitTelemetryData", "(Z)V", "")]
			set {
				const string __id = "setSubmitTelemetryData.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is passed straight into the single "(Z)V" argument slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='getTheme' and count(parameter)=0]"
		public unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.DorroroTheme? Theme {
			[Register ("getTheme", "()Lcom/dorroro/sdk/ubform/sdk/form/model/DorroroTheme;", "")]
			get {
				const string __id = "getTheme.()Lcom/dorroro/sdk/ubform/sdk/form/model/DorroroTheme;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The getter returns a local reference, which GetObject wraps and takes over; a
				// Java null gives a null Theme.
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.DorroroTheme> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTheme", "(Lcom/dorroro/sdk/ubform/sdk/form/model/DorroroTheme;)V", "")]
			set {
				const string __id = "setTheme.(Lcom/dorroro/sdk/ubform/sdk/form/model/DorroroTheme;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null theme is sent as IntPtr.Zero, a Java null. A non-null theme passes
					// its existing handle, so no new reference is made and the finally block only
					// has to keep the object alive.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Without this, the theme wrapper could be collected while Java is still using
					// its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='dismiss' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("dismiss", "(Landroid/content/Context;)Z", "")]
		public unsafe bool Dismiss (global::Android.Content.Context context)
		{
			const string __id = "dismiss.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a Java null even though the parameter is not declared
				// nullable; how Java treats that is up to the Java side.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The Java boolean result is returned as is; the finally block runs after it is
				// read.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Holds the context wrapper until the call returns.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("initialize", "(Landroid/content/Context;)V", "")]
		public unsafe void Initialize (global::Android.Content.Context context)
		{
			// The single-argument overload; the overloads that follow differ only in descriptor,
			// which is what selects the Java overload.
			const string __id = "initialize.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only an existing handle is passed, so there is nothing to delete afterwards.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe void Initialize (global::Android.Content.Context context, string? appId)
		{
			const string __id = "initialize.(Landroid/content/Context;Ljava/lang/String;)V";
			// The Java string is created before the try, so if creating it throws, the finally
			// block does not run on a reference that does not exist.
			IntPtr native_appId = global::Android.Runtime.JNIEnv.NewString (appId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The string reference goes in slot 1, matching "Ljava/lang/String;" as the second
				// parameter in the descriptor.
				__args [1] = new JniArgumentValue (native_appId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The string was made here, so it is freed here; the context handle is not, since
				// this method did not create it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appId);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.dorroro.sdk.ubform.net.http.DorroroHttpClient']]"
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;Lcom/dorroro/sdk/ubform/net/http/DorroroHttpClient;)V", "")]
		public unsafe void Initialize (global::Android.Content.Context context, string? appId, global::Com.Dorroro.Sdk.Ubform.Net.Http.IDorroroHttpClient? client)
		{
			// The descriptor uses the Java type DorroroHttpClient for the parameter declared as
			// IDorroroHttpClient in C#.
			const string __id = "initialize.(Landroid/content/Context;Ljava/lang/String;Lcom/dorroro/sdk/ubform/net/http/DorroroHttpClient;)V";
			IntPtr native_appId = global::Android.Runtime.JNIEnv.NewString (appId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appId);
				// The explicit cast to Java.Lang.Object throws InvalidCastException if client
				// implements the interface on a class that does not derive from Java.Lang.Object.
				__args [2] = new JniArgumentValue ((client == null) ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees only the appId string; the context and client handles belong to their
				// wrappers.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appId);
				global::System.GC.KeepAlive (context);
				// The client must stay reachable for the whole call, since only its raw handle was
				// passed.
				global::System.GC.KeepAlive (client);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='initialize' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.dorroro.sdk.ubform.net.http.DorroroHttpClient'] and parameter[4][@type='com.dorroro.sdk.ubform.DorroroReadyCallback']]"
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;Lcom/dorroro/sdk/ubform/net/http/DorroroHttpClient;Lcom/dorroro/sdk/ubform/DorroroReadyCallback;)V", "")]
		public unsafe void Initialize (global::Android.Content.Context context, string? appId, global::Com.Dorroro.Sdk.Ubform.Net.Http.IDorroroHttpClient? client, global::DorroroAndroid.IDorroroReadyCallback? callback)
		{
			// Four JNI parameters; the descriptor order is context, string, client, callback, and
			// the slots below follow it.
			const string __id = "initialize.(Landroid/content/Context;Ljava/lang/String;Lcom/dorroro/sdk/ubform/net/http/DorroroHttpClient;Lcom/dorroro/sdk/ubform/DorroroReadyCallback;)V";
			IntPtr native_appId = global::Android.Runtime.JNIEnv.NewString (appId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appId);
				__args [2] = new JniArgumentValue ((client == null) ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
				// Same cast rule as client: the callback must be a Java.Lang.Object for its handle
				// to be read.
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only native_appId is a reference owned here; the other three arguments are kept
				// alive rather than deleted.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (client);
				// Keeps the callback wrapper reachable while Java holds its handle during the
				// call.
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='loadFeedbackForm' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='com.dorroro.sdk.ubform.sdk.form.model.DorroroTheme'] and parameter[4][@type='com.dorroro.sdk.ubform.DorroroFormCallback']]"
		[Register ("loadFeedbackForm", "(Ljava/lang/String;Landroid/graphics/Bitmap;Lcom/dorroro/sdk/ubform/sdk/form/model/DorroroTheme;Lcom/dorroro/sdk/ubform/DorroroFormCallback;)V", "")]
		public unsafe void LoadFeedbackForm (string? formId, global::Android.Graphics.Bitmap? screenshot, global::Com.Dorroro.Sdk.Ubform.Sdk.Form.Model.DorroroTheme? theme, global::DorroroAndroid.IDorroroFormCallback callback)
		{
			const string __id = "loadFeedbackForm.(Ljava/lang/String;Landroid/graphics/Bitmap;Lcom/dorroro/sdk/ubform/sdk/form/model/DorroroTheme;Lcom/dorroro/sdk/ubform/DorroroFormCallback;)V";
			// The formId string becomes a Java string in slot 0, before the bitmap, theme and
			// callback.
			IntPtr native_formId = global::Android.Runtime.JNIEnv.NewString (formId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_formId);
				// A null screenshot or theme is passed as a Java null; both are declared nullable.
				__args [1] = new JniArgumentValue ((screenshot == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screenshot).Handle);
				__args [2] = new JniArgumentValue ((theme == null) ? IntPtr.Zero : ((global::Java.Lang.Object) theme).Handle);
				// callback is declared non-nullable, yet null is still turned into a Java null
				// rather than rejected here.
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes only the string this method created.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_formId);
				global::System.GC.KeepAlive (screenshot);
				global::System.GC.KeepAlive (theme);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='loadFeedbackForm' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='com.dorroro.sdk.ubform.DorroroFormCallback']]"
		[Register ("loadFeedbackForm", "(Ljava/lang/String;Landroid/graphics/Bitmap;Lcom/dorroro/sdk/ubform/DorroroFormCallback;)V", "")]
		public unsafe void LoadFeedbackForm (string? formId, global::Android.Graphics.Bitmap? screenshot, global::DorroroAndroid.IDorroroFormCallback callback)
		{
			// Same as the four-argument overload without the theme slot; the descriptor string
			// picks this Java overload.
			const string __id = "loadFeedbackForm.(Ljava/lang/String;Landroid/graphics/Bitmap;Lcom/dorroro/sdk/ubform/DorroroFormCallback;)V";
			IntPtr native_formId = global::Android.Runtime.JNIEnv.NewString (formId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_formId);
				// Screenshot handle or Java null, as in the longer overload.
				__args [1] = new JniArgumentValue ((screenshot == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screenshot).Handle);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The formId local reference is freed even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_formId);
				global::System.GC.KeepAlive (screenshot);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='loadFeedbackForm' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dorroro.sdk.ubform.DorroroFormCallback']]"
		[Register ("loadFeedbackForm", "(Ljava/lang/String;Lcom/dorroro/sdk/ubform/DorroroFormCallback;)V", "")]
		public unsafe void LoadFeedbackForm (string? formId, global::DorroroAndroid.IDorroroFormCallback callback)
		{
			// The shortest form: only a form id and a callback.
			const string __id = "loadFeedbackForm.(Ljava/lang/String;Lcom/dorroro/sdk/ubform/DorroroFormCallback;)V";
			IntPtr native_formId = global::Android.Runtime.JNIEnv.NewString (formId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_formId);
				// callback handle, or a Java null when it is null.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Pairs with the NewString call above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_formId);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='preloadFeedbackForms' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("preloadFeedbackForms", "(Ljava/util/List;)V", "")]
		public unsafe void PreloadFeedbackForms (global::System.Collections.Generic.IList<string>? formIds)
		{
			const string __id = "preloadFeedbackForms.(Ljava/util/List;)V";
			// The managed list is converted into a Java List local reference owned by this method.
			IntPtr native_formIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (formIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_formIds);
				// The list reference is the single argument, matching "(Ljava/util/List;)V".
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Released in finally so an exception from Java does not leave the list reference
				// behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_formIds);
				global::System.GC.KeepAlive (formIds);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='removeCachedForms' and count(parameter)=0]"
		[Register ("removeCachedForms", "()V", "")]
		public unsafe void RemoveCachedForms ()
		{
			const string __id = "removeCachedForms.()V";
			// No parameters, so a null argument pointer is passed, and there is nothing to free or
			// keep alive.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='resetCampaignData' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("resetCampaignData", "(Landroid/content/Context;)V", "")]
		public unsafe void ResetCampaignData (global::Android.Content.Context context)
		{
			const string __id = "resetCampaignData.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Handle of the existing context, or a Java null; nothing is allocated here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the context alive across the call.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='resetCampaignData' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.dorroro.sdk.ubform.DorroroReadyCallback']]"
		[Register ("resetCampaignData", "(Landroid/content/Context;Lcom/dorroro/sdk/ubform/DorroroReadyCallback;)V", "")]
		public unsafe void ResetCampaignData (global::Android.Content.Context context, global::DorroroAndroid.IDorroroReadyCallback? callback)
		{
			const string __id = "resetCampaignData.(Landroid/content/Context;Lcom/dorroro/sdk/ubform/DorroroReadyCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The callback handle goes in slot 1, after the context, matching the descriptor.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Both arguments are existing objects, so there are no deletes, only KeepAlive
				// calls.
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='sendEvent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendEvent", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe void SendEvent (global::Android.Content.Context context, string? eventName)
		{
			const string __id = "sendEvent.(Landroid/content/Context;Ljava/lang/String;)V";
			// The event name becomes a new Java string before the try, and the finally block
			// deletes it.
			IntPtr native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The string reference takes the second slot, after the context.
				__args [1] = new JniArgumentValue (native_eventName);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the event name string was created here, so only it is freed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='setDataMasking' and count(parameter)=0]"
		[Register ("setDataMasking", "()V", "")]
		public unsafe void SetDataMasking ()
		{
			const string __id = "setDataMasking.()V";
			// No-argument overload, called with a null argument pointer.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='setDataMasking' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("setDataMasking", "(Ljava/util/List;)V", "")]
		public unsafe void SetDataMasking (global::System.Collections.Generic.IList<string>? masks)
		{
			const string __id = "setDataMasking.(Ljava/util/List;)V";
			// The list of masks is converted to a Java List, which this method owns until the
			// finally block.
			IntPtr native_masks = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (masks);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_masks);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the list reference in every case.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_masks);
				global::System.GC.KeepAlive (masks);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='setDataMasking' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='char']]"
		[Register ("setDataMasking", "(Ljava/util/List;C)V", "")]
		public unsafe void SetDataMasking (global::System.Collections.Generic.IList<string>? masks, char maskCharacter)
		{
			const string __id = "setDataMasking.(Ljava/util/List;C)V";
			IntPtr native_masks = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (masks);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_masks);
				// A C# char and a Java "C" are both 16-bit UTF-16 code units, so the character
				// passes unchanged.
				__args [1] = new JniArgumentValue (maskCharacter);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Same cleanup as the one-argument overload: the list reference is deleted and
				// masks is kept alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_masks);
				global::System.GC.KeepAlive (masks);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='setFooterLogoClickable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFooterLogoClickable", "(Z)V", "")]
		public unsafe void SetFooterLogoClickable (bool clickable)
		{
			const string __id = "setFooterLogoClickable.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A bool passed by value, so there is no reference to manage.
			__args [0] = new JniArgumentValue (clickable);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='takeScreenshot' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("takeScreenshot", "(Landroid/app/Activity;)Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap? TakeScreenshot (global::Android.App.Activity activity)
		{
			const string __id = "takeScreenshot.(Landroid/app/Activity;)Landroid/graphics/Bitmap;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The Java method returns a Bitmap local reference, or null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the returned Bitmap wrapper own and free that local
				// reference; a Java null gives a null result.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the activity wrapper alive until the screenshot call returns.
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='takeScreenshot' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("takeScreenshot", "(Landroid/view/View;)Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap? TakeScreenshot (global::Android.Views.View view)
		{
			const string __id = "takeScreenshot.(Landroid/view/View;)Landroid/graphics/Bitmap;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Same as the Activity overload; the "(Landroid/view/View;)" descriptor selects
				// this one.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the view wrapper reachable while Java uses its handle.
				global::System.GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform']/class[@name='Dorroro']/method[@name='updateFragmentManager' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.FragmentManager']]"
		[Register ("updateFragmentManager", "(Landroidx/fragment/app/FragmentManager;)V", "")]
		public unsafe void UpdateFragmentManager (global::AndroidX.Fragment.App.FragmentManager? fragmentManager)
		{
			const string __id = "updateFragmentManager.(Landroidx/fragment/app/FragmentManager;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null FragmentManager is sent as a Java null; the parameter is declared
				// nullable.
				__args [0] = new JniArgumentValue ((fragmentManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentManager).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the FragmentManager wrapper reachable until the call returns.
				global::System.GC.KeepAlive (fragmentManager);
			}
		}

	}
}
