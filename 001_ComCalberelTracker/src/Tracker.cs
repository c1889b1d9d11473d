/*
 * Makes the Java Tracker class and three of its nested Java enums usable from C#, so C# code can
 * create trackers, read their sub-objects, set parameters and configuration, and subclass Tracker.
 * Outgoing calls go through the shared _members table. A wrapper turns C# arguments into JNI
 * values, looks the Java method up by its name-and-signature text, invokes it, then releases
 * temporary local references and keeps argument wrappers alive until Java returns. Incoming calls
 * happen when a C# subclass overrides a registered member: Java reaches the static n_ method
 * through the delegate cached by its Get...Handler, which rebuilds C# arguments and calls the
 * virtual member. The configuration setters pass a boolean array both ways and copy its contents
 * back after the call.
 */
namespace Com.Calberel.Tracker;

using System;
using Android.Runtime;
using Java.Interop;
using AndroidHashMap = Android.Runtime.JavaDictionary<string, Java.Lang.Object>;
using StandardHashMap = System.Collections.Generic.IDictionary<string, Java.Lang.Object>;

/// <summary>
/// DoNotGenerateAcw=true marks Tracker as an existing Java class, so no Java callable wrapper is
/// made for it. C# subclasses still get their own wrapper classes, and that is how their overrides
/// become reachable from Java through the connectors below.
/// </summary>
[global::Android.Runtime.Register ("com/calberel/tracker/Tracker", DoNotGenerateAcw=true)]
public class Tracker : global::Java.Lang.Object {

	/// <summary>
	/// Each cb_ field caches one connector delegate. Its Get...Handler creates the delegate with
	/// JNINativeWrapper.CreateDelegate on the first request and returns the same object afterwards,
	/// and holding it in a static field keeps it reachable while Java may still call through it.
	/// </summary>
	static Delegate? cb_getConfiguration;
	/// <summary>
	/// The property getters use slots named after the Java getter, such as getListener, not after
	/// the C# property name.
	/// </summary>
	static Delegate? cb_getListener;
	static Delegate? cb_getUserIdSync;
	/// <summary>
	/// The slots for the sub-object accessors, Aisles through SelfPromotions, have no signature
	/// suffix, because each of those Java methods has one form with no parameters.
	/// </summary>
	static Delegate? cb_Aisles;
	static Delegate? cb_Campaigns;
	static Delegate? cb_Cart;
	static Delegate? cb_Context;
	static Delegate? cb_CustomObjects;
	static Delegate? cb_CustomTreeStructures;
	static Delegate? cb_CustomVars;
	static Delegate? cb_DynamicScreens;
	static Delegate? cb_Gestures;
	static Delegate? cb_IdentifiedVisitor;
	static Delegate? cb_InternalSearches;
	static Delegate? cb_Locations;
	static Delegate? cb_NuggAds;
	static Delegate? cb_Offline;
	static Delegate? cb_Orders;
	static Delegate? cb_Players;
	static Delegate? cb_Products;
	static Delegate? cb_Publishers;
	static Delegate? cb_Screens;
	static Delegate? cb_SelfPromotions;
	static Delegate? cb_createDefaultTrackerListener;
	static Delegate? cb_dispatch;
	static Delegate? cb_getUserId_Lcom_calberel_tracker_UserIdCallback_;
	static Delegate? cb_resetScreenContext;
	/// <summary>
	/// Worked decode: _ZL...SetConfigCallback_arrayZ is (boolean, SetConfigCallback, boolean[]),
	/// which matches the Java signature (Z, SetConfigCallback, [Z)V used by
	/// SetCampaignLastPersistenceEnabled.
	/// </summary>
	static Delegate? cb_setCampaignLastPersistenceEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ;
	static Delegate? cb_setCampaignLifetime_ILcom_calberel_tracker_SetConfigCallback_arrayZ;
	static Delegate? cb_setConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	/// <summary>
	/// The two HashMap setConfig slots differ only by the Z after the map. One overload takes an
	/// extra boolean override flag and the other does not, so each needs its own delegate.
	/// </summary>
	static Delegate? cb_setConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_arrayZ;
	static Delegate? cb_setConfig_Ljava_util_HashMap_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	static Delegate? cb_setCrashDetectionEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ;
	static Delegate? cb_setDefaultListener;
	static Delegate? cb_setDomain_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	static Delegate? cb_setHashUserIdEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ;
	/// <summary>
	/// The IdentifierType and OfflineMode parameters appear as Tracker_IdentifierType and
	/// Tracker_OfflineMode because the Java types are the nested Tracker$ classes.
	/// </summary>
	static Delegate? cb_setIdentifierType_Lcom_calberel_tracker_Tracker_IdentifierType_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	static Delegate? cb_setListener_Lcom_calberel_tracker_TrackerListener_;
	static Delegate? cb_setLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	static Delegate? cb_setOfflineMode_Lcom_calberel_tracker_Tracker_OfflineMode_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	/// <summary>
	/// There are sixteen setParam slots, one per Java overload. The value is boolean, double,
	/// float, int, Object[], String, List or Map, and each comes with and without a trailing
	/// ParamOption.
	/// </summary>
	static Delegate? cb_setParam_Ljava_lang_String_Z;
	static Delegate? cb_setParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_;
	static Delegate? cb_setParam_Ljava_lang_String_D;
	static Delegate? cb_setParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_;
	static Delegate? cb_setParam_Ljava_lang_String_F;
	static Delegate? cb_setParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_;
	static Delegate? cb_setParam_Ljava_lang_String_I;
	static Delegate? cb_setParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_;
	static Delegate? cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_;
	static Delegate? cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_;
	static Delegate? cb_setParam_Ljava_lang_String_Ljava_lang_String_;
	static Delegate? cb_setParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_;
	static Delegate? cb_setParam_Ljava_lang_String_Ljava_util_List_;
	static Delegate? cb_setParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_;
	static Delegate? cb_setParam_Ljava_lang_String_Ljava_util_Map_;
	static Delegate? cb_setParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_;
	static Delegate? cb_setPersistentIdentifiedVisitorEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ;
	static Delegate? cb_setPixelPath_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	static Delegate? cb_setPlugins_Ljava_util_List_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	static Delegate? cb_setSecureModeEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ;
	static Delegate? cb_setSecuredLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	static Delegate? cb_setSessionBackgroundDuration_ILcom_calberel_tracker_SetConfigCallback_arrayZ;
	static Delegate? cb_setSiteId_ILcom_calberel_tracker_SetConfigCallback_arrayZ;
	/// <summary>
	/// setUserId and unsetParam each take one String, and their connectors return nothing to Java.
	/// </summary>
	static Delegate? cb_setUserId_Ljava_lang_String_;
	static Delegate? cb_unsetParam_Ljava_lang_String_;
	/// <summary>
	/// Hides the inherited class_ref, so code that asks this class for its Java class gets
	/// com/calberel/tracker/Tracker and not a base class.
	/// </summary>
	internal static new IntPtr class_ref {
		// Returns the handle of the class reference that _members already holds, not a new
		// reference, so callers must not delete it.
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Lookup table for this class. It holds the Java class reference and resolves "name.signature"
	/// strings to JNI method and field IDs, caching each one after first use. The wrappers below
	/// and class_ref all go through it, and the managed type given here is what ThresholdType
	/// reports.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Tracker", typeof (Tracker));

	/// <summary>
	/// Returning this class's own table lets the Java.Lang.Object base resolve members against the
	/// Java Tracker class and not its Java superclass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType decide how the InvokeVirtual... calls go out. When this
	/// instance's runtime type is exactly Tracker, the call is an ordinary virtual Java call. For a
	/// C# subclass it becomes a non-virtual call on this class, so an override that calls base
	/// reaches the Java implementation and does not bounce back into itself.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports the managed type registered in _members, which is typeof(Tracker); see
	/// ThresholdClass for how it is compared with the instance's runtime type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java Tracker that already exists. The runtime uses it when such an object reaches C#
	/// without a wrapper. transfer says whether the new wrapper takes over javaReference or leaves
	/// it with the caller. A subclass keeps a constructor of this shape so the runtime can wrap its
	/// Java instances too.
	/// </summary>
	protected Tracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/constructor[@name='Tracker' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe Tracker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already attached, as when Java itself
		// constructed an instance of a C# subclass and the runtime is running this constructor for
		// it. Creating another Java object here would leave the first one without its wrapper.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// JNI signature of the Java no-argument constructor: an empty parameter list and a void
		// return.
		const string __id = "()V";
		// Passing the runtime type, not typeof(Tracker), lets a C# subclass be created as an
		// instance of its own Java wrapper class, so Java can reach its overrides.
		var __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// TransferLocalRef hands the local reference from creation to this wrapper, which keeps a
		// longer-lived reference in its place. Nothing else may delete the local reference
		// afterwards.
		SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
		// Finishes construction with the same signature and arguments as the start call, after
		// SetHandle has attached the new reference to this wrapper.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/constructor[@name='Tracker' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
	public unsafe Tracker (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same early return as the parameterless constructor when a Java object is already
		// attached.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// stackalloc puts the one-slot argument block on the stack. It is valid only until
			// this constructor returns, so it is never stored anywhere.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed as IntPtr.Zero, which Java receives as null. This
			// constructor does not reject it, so the Java constructor decides what a null context
			// means.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// (Landroid/content/Context;)V: one android.content.Context parameter and a void
			// return.
			var __id = "(Landroid/content/Context;)V";
			var __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps the context wrapper reachable until the Java constructor returns. Otherwise
			// the collector could finalize it and release the handle stored in __args while Java
			// still reads it.
			global::System.GC.KeepAlive (context);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/constructor[@name='Tracker' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/util/HashMap;)V", "")]
	public unsafe Tracker (global::Android.Content.Context? context, StandardHashMap? configuration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same early return as the other constructors.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Converts the configuration dictionary into a local reference to a Java map before the
		// try, so the finally releases it whether construction succeeds or throws.
		IntPtr native_configuration = AndroidHashMap.ToLocalJniHandle (configuration);

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The map goes in the second JNI slot, matching the Ljava/util/HashMap; position in
			// the signature.
			__args [1] = new JniArgumentValue (native_configuration);
			var __id = "(Landroid/content/Context;Ljava/util/HashMap;)V";
			var __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Frees only this temporary local reference. If the Java constructor stored the map,
			// its own reference keeps the Java object alive.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_configuration);
			global::System.GC.KeepAlive (context);
			// Like context, configuration stays reachable until construction has finished.
			global::System.GC.KeepAlive (configuration);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/constructor[@name='Tracker' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/util/HashMap;)V", "")]
	public unsafe Tracker (StandardHashMap? configuration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Configuration-only form. No Android context is passed, so the Java one-argument HashMap
		// constructor runs.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Converted before the try, as in the two-argument constructor, so it is released in every
		// outcome.
		IntPtr native_configuration = AndroidHashMap.ToLocalJniHandle (configuration);

		try {
			// One slot holds only the map, matching (Ljava/util/HashMap;)V.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_configuration);
			var __id = "(Ljava/util/HashMap;)V";
			var __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Releases the temporary Java map reference once the Java constructor has returned.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_configuration);
			global::System.GC.KeepAlive (configuration);
		}
	}

	/// <summary>
	/// Gives the runtime the connector for getConfiguration, which the Register attribute on the
	/// Configuration getter names. The runtime asks for it when a C# subclass's Java wrapper
	/// registers its native methods. The delegate is built once and then cached.
	/// </summary>
	static Delegate GetGetConfigurationHandler ()
	{
		// _JniMarshal_PP_L fits n_GetConfiguration: the JNI environment and this pointer go in and
		// one object reference comes out. CreateDelegate wraps the method so calls can arrive from
		// Java.
		if (cb_getConfiguration == null)
			cb_getConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfiguration);
		return cb_getConfiguration;
	}

	/// <summary>
	/// Entry point Java reaches when a subclass overrides Configuration. It finds the C# object for
	/// the Java this, reads the virtual property and gives Java a local reference to the result.
	/// </summary>
	static IntPtr n_GetConfiguration (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer, because native__this belongs to the calling JNI frame and the wrapper
		// must not delete it.
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle makes a fresh local reference that Java receives as this native
		// method's return value.
		return JNIEnv.ToLocalJniHandle (__this.Configuration);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='getConfiguration' and count(parameter)=0]"
	public virtual unsafe global::Com.Calberel.Tracker.Configuration? Configuration {
		// Register on the getter maps this property to Java getConfiguration with return type
		// Configuration and names GetGetConfigurationHandler as its connector. That is how an
		// override of this property is wired to Java.
		[global::Android.Runtime.Register ("getConfiguration", "()Lcom/calberel/tracker/Configuration;", "GetGetConfigurationHandler")]
		get {
			// __id joins the Java method name and its JNI signature with a dot. _members looks it
			// up by this exact text, so a wrong character shows up only at run time, when the
			// method cannot be found.
			const string __id = "getConfiguration.()Lcom/calberel/tracker/Configuration;";
			// The argument block is null because getConfiguration takes no parameters. Whether the
			// call is virtual or non-virtual is decided by ThresholdType.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef takes over the returned local reference. A zero handle gives null,
			// and a Java object that already has a C# wrapper comes back as that wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Connector supplier for getListener, built once and kept in cb_getListener.
	/// </summary>
	static Delegate GetGetListenerHandler ()
	{
		if (cb_getListener == null)
			cb_getListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetListener);
		return cb_getListener;
	}

	/// <summary>
	/// Reads the possibly overridden Listener and returns it to Java as a TrackerListener
	/// reference.
	/// </summary>
	static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Listener);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='getListener' and count(parameter)=0]"
	public virtual unsafe global::Com.Calberel.Tracker.ITrackerListener? Listener {
		// Java getListener returns the TrackerListener interface, and the C# property uses
		// ITrackerListener, its interface binding, so GetObject below asks for that interface
		// type.
		[global::Android.Runtime.Register ("getListener", "()Lcom/calberel/tracker/TrackerListener;", "GetGetListenerHandler")]
		get {
			const string __id = "getListener.()Lcom/calberel/tracker/TrackerListener;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetObject with an interface type gives an object implementing ITrackerListener for
			// the returned reference, or null when Java returns null.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ITrackerListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Connector for getUserIdSync. Unlike the object getters, its n_ method returns a Java string.
	/// </summary>
	static Delegate GetGetUserIdSyncHandler ()
	{
		if (cb_getUserIdSync == null)
			cb_getUserIdSync = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserIdSync);
		return cb_getUserIdSync;
	}

	/// <summary>
	/// Turns the C# string from an overriding UserIdSync into a new Java string. JNIEnv.NewString
	/// is used in place of ToLocalJniHandle because the value is a C# string, not a Java object.
	/// </summary>
	static IntPtr n_GetUserIdSync (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.UserIdSync);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='getUserIdSync' and count(parameter)=0]"
	public virtual unsafe string UserIdSync {
		// Signature ()Ljava/lang/String;: no parameters and a Java String return.
		[global::Android.Runtime.Register ("getUserIdSync", "()Ljava/lang/String;", "GetGetUserIdSyncHandler")]
		get {
			const string __id = "getUserIdSync.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString copies the Java string into a C# string and, with TransferLocalRef,
			// releases the returned reference afterwards.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Marked obsolete because it refers to the obsolete Aisles(). In C#, using an obsolete member
	/// inside another obsolete member raises no warning.
	/// </summary>
	[Obsolete]
	static Delegate GetAislesHandler ()
	{
		if (cb_Aisles == null)
			cb_Aisles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Aisles);
		return cb_Aisles;
	}

	/// <summary>
	/// Obsolete for the same reason: it calls __this.Aisles().
	/// </summary>
	[Obsolete]
	static IntPtr n_Aisles (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Aisles ());
	}

	/// <summary>
	/// Obsolete with the message "deprecated", so C# callers are flagged. The Java method is still
	/// invoked normally, and Register still wires it for overriding.
	/// </summary>
	[Obsolete ("deprecated")]
	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Aisles' and count(parameter)=0]"
	[global::Android.Runtime.Register ("Aisles", "()Lcom/calberel/tracker/Aisles;", "GetAislesHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Aisles? Aisles ()
	{
		// Lookup key for Java Aisles(): no parameters and an Aisles object as the result.
		const string __id = "Aisles.()Lcom/calberel/tracker/Aisles;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// Each call crosses into Java and wraps whatever Java returns; whether to keep the result
		// is left to the caller.
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisles> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for Campaigns, cached in cb_Campaigns after the first request.
	/// </summary>
	static Delegate GetCampaignsHandler ()
	{
		if (cb_Campaigns == null)
			cb_Campaigns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Campaigns);
		return cb_Campaigns;
	}

	/// <summary>
	/// Java calls this only when a subclass overrides Campaigns. It resolves the wrapper and
	/// returns the override's result as a new local reference.
	/// </summary>
	static IntPtr n_Campaigns (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Campaigns ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Campaigns' and count(parameter)=0]"
	[global::Android.Runtime.Register ("Campaigns", "()Lcom/calberel/tracker/Campaigns;", "GetCampaignsHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Campaigns? Campaigns ()
	{
		// Lookup key for Java Campaigns(), which returns a Campaigns object.
		const string __id = "Campaigns.()Lcom/calberel/tracker/Campaigns;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// Wraps the returned object. Whether Java hands back the same Campaigns object on every
		// call is decided in Java.
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Campaigns> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for Cart, built on the first request.
	/// </summary>
	static Delegate GetCartHandler ()
	{
		if (cb_Cart == null)
			cb_Cart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Cart);
		return cb_Cart;
	}

	/// <summary>
	/// Sends the result of an overriding Cart() back to Java.
	/// </summary>
	static IntPtr n_Cart (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Cart ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Cart' and count(parameter)=0]"
	[global::Android.Runtime.Register ("Cart", "()Lcom/calberel/tracker/Cart;", "GetCartHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Cart? Cart ()
	{
		// Cart() takes no arguments, so the argument block is null and nothing needs releasing
		// afterwards.
		const string __id = "Cart.()Lcom/calberel/tracker/Cart;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Cart> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for Context(), registered under the Java name Context with a Context return type.
	/// </summary>
	static Delegate GetContextHandler ()
	{
		if (cb_Context == null)
			cb_Context = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Context);
		return cb_Context;
	}

	/// <summary>
	/// Returns the result of an overriding Context() to Java as a local reference.
	/// </summary>
	static IntPtr n_Context (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Context ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Context' and count(parameter)=0]"
	[global::Android.Runtime.Register ("Context", "()Lcom/calberel/tracker/Context;", "GetContextHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Context? Context ()
	{
		// This Context is the tracker's own Com.Calberel.Tracker.Context type, not Android's. The
		// constructors spell out global::Android.Content.Context because inside this namespace the
		// short name Context means this library type.
		const string __id = "Context.()Lcom/calberel/tracker/Context;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for CustomObjects, cached in cb_CustomObjects.
	/// </summary>
	static Delegate GetCustomObjectsHandler ()
	{
		if (cb_CustomObjects == null)
			cb_CustomObjects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CustomObjects);
		return cb_CustomObjects;
	}

	/// <summary>
	/// Java-to-C# path for an overridden CustomObjects().
	/// </summary>
	static IntPtr n_CustomObjects (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.CustomObjects ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='CustomObjects' and count(parameter)=0]"
	[global::Android.Runtime.Register ("CustomObjects", "()Lcom/calberel/tracker/CustomObjects;", "GetCustomObjectsHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.CustomObjects? CustomObjects ()
	{
		// The lookup key that _members resolves to a method ID on first use and reuses afterwards.
		const string __id = "CustomObjects.()Lcom/calberel/tracker/CustomObjects;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomObjects> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Obsolete, like the public CustomTreeStructures it wires up, so referring to it raises no
	/// warning.
	/// </summary>
	[Obsolete]
	static Delegate GetCustomTreeStructuresHandler ()
	{
		if (cb_CustomTreeStructures == null)
			cb_CustomTreeStructures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CustomTreeStructures);
		return cb_CustomTreeStructures;
	}

	/// <summary>
	/// Calls the obsolete CustomTreeStructures(), and the attribute keeps that use warning-free.
	/// </summary>
	[Obsolete]
	static IntPtr n_CustomTreeStructures (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.CustomTreeStructures ());
	}

	/// <summary>
	/// Marked deprecated. So are Aisles, CustomVars, InternalSearches, Locations and the setConfig
	/// overload with the override flag.
	/// </summary>
	[Obsolete ("deprecated")]
	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='CustomTreeStructures' and count(parameter)=0]"
	[global::Android.Runtime.Register ("CustomTreeStructures", "()Lcom/calberel/tracker/CustomTreeStructures;", "GetCustomTreeStructuresHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.CustomTreeStructures? CustomTreeStructures ()
	{
		const string __id = "CustomTreeStructures.()Lcom/calberel/tracker/CustomTreeStructures;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructures> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Obsolete connector supplier, matching the deprecated CustomVars it refers to.
	/// </summary>
	[Obsolete]
	static Delegate GetCustomVarsHandler ()
	{
		if (cb_CustomVars == null)
			cb_CustomVars = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CustomVars);
		return cb_CustomVars;
	}

	/// <summary>
	/// Calls the obsolete CustomVars(); obsolete itself for the same reason as the supplier.
	/// </summary>
	[Obsolete]
	static IntPtr n_CustomVars (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.CustomVars ());
	}

	/// <summary>
	/// Still a working call into Java CustomVars(); the attribute only flags C# callers.
	/// </summary>
	[Obsolete ("deprecated")]
	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='CustomVars' and count(parameter)=0]"
	[global::Android.Runtime.Register ("CustomVars", "()Lcom/calberel/tracker/CustomVars;", "GetCustomVarsHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.CustomVars? CustomVars ()
	{
		const string __id = "CustomVars.()Lcom/calberel/tracker/CustomVars;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVars> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for DynamicScreens, created on the first request.
	/// </summary>
	static Delegate GetDynamicScreensHandler ()
	{
		if (cb_DynamicScreens == null)
			cb_DynamicScreens = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DynamicScreens);
		return cb_DynamicScreens;
	}

	/// <summary>
	/// Resolves the C# wrapper for native__this and returns its DynamicScreens() result to Java.
	/// </summary>
	static IntPtr n_DynamicScreens (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.DynamicScreens ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='DynamicScreens' and count(parameter)=0]"
	[global::Android.Runtime.Register ("DynamicScreens", "()Lcom/calberel/tracker/DynamicScreens;", "GetDynamicScreensHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.DynamicScreens? DynamicScreens ()
	{
		// No-argument Java call that returns a DynamicScreens object.
		const string __id = "DynamicScreens.()Lcom/calberel/tracker/DynamicScreens;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for Gestures.
	/// </summary>
	static Delegate GetGesturesHandler ()
	{
		if (cb_Gestures == null)
			cb_Gestures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Gestures);
		return cb_Gestures;
	}

	/// <summary>
	/// Java calls to an overridden Gestures() land here.
	/// </summary>
	static IntPtr n_Gestures (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Gestures ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Gestures' and count(parameter)=0]"
	[global::Android.Runtime.Register ("Gestures", "()Lcom/calberel/tracker/Gestures;", "GetGesturesHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Gestures? Gestures ()
	{
		// The Java signature takes no parameters and returns a Gestures object, mirroring the C#
		// signature.
		const string __id = "Gestures.()Lcom/calberel/tracker/Gestures;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gestures> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for IdentifiedVisitor.
	/// </summary>
	static Delegate GetIdentifiedVisitorHandler ()
	{
		if (cb_IdentifiedVisitor == null)
			cb_IdentifiedVisitor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IdentifiedVisitor);
		return cb_IdentifiedVisitor;
	}

	/// <summary>
	/// Returns the result of an overriding IdentifiedVisitor() to Java as a new local reference.
	/// </summary>
	static IntPtr n_IdentifiedVisitor (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.IdentifiedVisitor ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='IdentifiedVisitor' and count(parameter)=0]"
	[global::Android.Runtime.Register ("IdentifiedVisitor", "()Lcom/calberel/tracker/IdentifiedVisitor;", "GetIdentifiedVisitorHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.IdentifiedVisitor? IdentifiedVisitor ()
	{
		// Lookup key for the zero-argument Java IdentifiedVisitor().
		const string __id = "IdentifiedVisitor.()Lcom/calberel/tracker/IdentifiedVisitor;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.IdentifiedVisitor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Obsolete to match the deprecated InternalSearches it refers to.
	/// </summary>
	[Obsolete]
	static Delegate GetInternalSearchesHandler ()
	{
		if (cb_InternalSearches == null)
			cb_InternalSearches = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InternalSearches);
		return cb_InternalSearches;
	}

	/// <summary>
	/// Obsolete because it calls the deprecated InternalSearches().
	/// </summary>
	[Obsolete]
	static IntPtr n_InternalSearches (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.InternalSearches ());
	}

	/// <summary>
	/// Deprecated accessor; the body is the same no-argument Java call as the other accessors.
	/// </summary>
	[Obsolete ("deprecated")]
	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='InternalSearches' and count(parameter)=0]"
	[global::Android.Runtime.Register ("InternalSearches", "()Lcom/calberel/tracker/InternalSearches;", "GetInternalSearchesHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.InternalSearches? InternalSearches ()
	{
		const string __id = "InternalSearches.()Lcom/calberel/tracker/InternalSearches;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearches> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Obsolete to match the deprecated Locations.
	/// </summary>
	[Obsolete]
	static Delegate GetLocationsHandler ()
	{
		if (cb_Locations == null)
			cb_Locations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Locations);
		return cb_Locations;
	}

	/// <summary>
	/// Obsolete because it calls the deprecated Locations().
	/// </summary>
	[Obsolete]
	static IntPtr n_Locations (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Locations ());
	}

	/// <summary>
	/// Deprecated, but it still forwards to Java Locations().
	/// </summary>
	[Obsolete ("deprecated")]
	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Locations' and count(parameter)=0]"
	[global::Android.Runtime.Register ("Locations", "()Lcom/calberel/tracker/Locations;", "GetLocationsHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Locations? Locations ()
	{
		const string __id = "Locations.()Lcom/calberel/tracker/Locations;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Locations> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for NuggAds, cached in cb_NuggAds.
	/// </summary>
	static Delegate GetNuggAdsHandler ()
	{
		if (cb_NuggAds == null)
			cb_NuggAds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NuggAds);
		return cb_NuggAds;
	}

	/// <summary>
	/// Returns the result of an overriding NuggAds() to Java.
	/// </summary>
	static IntPtr n_NuggAds (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.NuggAds ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='NuggAds' and count(parameter)=0]"
	[global::Android.Runtime.Register ("NuggAds", "()Lcom/calberel/tracker/NuggAds;", "GetNuggAdsHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.NuggAds? NuggAds ()
	{
		// Lookup key for Java NuggAds(), which returns a NuggAds object.
		const string __id = "NuggAds.()Lcom/calberel/tracker/NuggAds;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.NuggAds> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for Offline.
	/// </summary>
	static Delegate GetOfflineHandler ()
	{
		if (cb_Offline == null)
			cb_Offline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Offline);
		return cb_Offline;
	}

	/// <summary>
	/// Returns the result of an overriding Offline() to Java.
	/// </summary>
	static IntPtr n_Offline (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Offline ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Offline' and count(parameter)=0]"
	[global::Android.Runtime.Register ("Offline", "()Lcom/calberel/tracker/Offline;", "GetOfflineHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Offline? Offline ()
	{
		// Returns an Offline object, a different type from the OfflineMode enum that
		// SetOfflineMode takes.
		const string __id = "Offline.()Lcom/calberel/tracker/Offline;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Offline> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for Orders.
	/// </summary>
	static Delegate GetOrdersHandler ()
	{
		if (cb_Orders == null)
			cb_Orders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Orders);
		return cb_Orders;
	}

	/// <summary>
	/// Returns the result of an overriding Orders() to Java.
	/// </summary>
	static IntPtr n_Orders (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Orders ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Orders' and count(parameter)=0]"
	[global::Android.Runtime.Register ("Orders", "()Lcom/calberel/tracker/Orders;", "GetOrdersHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Orders? Orders ()
	{
		// Lookup key for Java Orders().
		const string __id = "Orders.()Lcom/calberel/tracker/Orders;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Orders> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for Players.
	/// </summary>
	static Delegate GetPlayersHandler ()
	{
		if (cb_Players == null)
			cb_Players = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Players);
		return cb_Players;
	}

	/// <summary>
	/// Returns the result of an overriding Players(), a MediaPlayers, to Java.
	/// </summary>
	static IntPtr n_Players (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Players ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Players' and count(parameter)=0]"
	[global::Android.Runtime.Register ("Players", "()Lcom/calberel/tracker/MediaPlayers;", "GetPlayersHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.MediaPlayers? Players ()
	{
		// The Java method is named Players but returns MediaPlayers. The C# return type follows
		// the signature, not the method name.
		const string __id = "Players.()Lcom/calberel/tracker/MediaPlayers;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayers> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for Products.
	/// </summary>
	static Delegate GetProductsHandler ()
	{
		if (cb_Products == null)
			cb_Products = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Products);
		return cb_Products;
	}

	/// <summary>
	/// Returns the result of an overriding Products() to Java.
	/// </summary>
	static IntPtr n_Products (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Products ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Products' and count(parameter)=0]"
	[global::Android.Runtime.Register ("Products", "()Lcom/calberel/tracker/Products;", "GetProductsHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Products? Products ()
	{
		// Lookup key for Java Products().
		const string __id = "Products.()Lcom/calberel/tracker/Products;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Products> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for Publishers.
	/// </summary>
	static Delegate GetPublishersHandler ()
	{
		if (cb_Publishers == null)
			cb_Publishers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Publishers);
		return cb_Publishers;
	}

	/// <summary>
	/// Returns the result of an overriding Publishers() to Java.
	/// </summary>
	static IntPtr n_Publishers (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Publishers ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Publishers' and count(parameter)=0]"
	[global::Android.Runtime.Register ("Publishers", "()Lcom/calberel/tracker/Publishers;", "GetPublishersHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Publishers? Publishers ()
	{
		// Lookup key for Java Publishers().
		const string __id = "Publishers.()Lcom/calberel/tracker/Publishers;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publishers> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for Screens.
	/// </summary>
	static Delegate GetScreensHandler ()
	{
		if (cb_Screens == null)
			cb_Screens = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Screens);
		return cb_Screens;
	}

	/// <summary>
	/// Returns the result of an overriding Screens() to Java.
	/// </summary>
	static IntPtr n_Screens (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Screens ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Screens' and count(parameter)=0]"
	[global::Android.Runtime.Register ("Screens", "()Lcom/calberel/tracker/Screens;", "GetScreensHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Screens? Screens ()
	{
		// Lookup key for Java Screens(), a separate method from the void resetScreenContext
		// further down.
		const string __id = "Screens.()Lcom/calberel/tracker/Screens;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screens> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for SelfPromotions, the last of the sub-object accessors.
	/// </summary>
	static Delegate GetSelfPromotionsHandler ()
	{
		if (cb_SelfPromotions == null)
			cb_SelfPromotions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SelfPromotions);
		return cb_SelfPromotions;
	}

	/// <summary>
	/// Returns the result of an overriding SelfPromotions() to Java.
	/// </summary>
	static IntPtr n_SelfPromotions (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SelfPromotions ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='SelfPromotions' and count(parameter)=0]"
	[global::Android.Runtime.Register ("SelfPromotions", "()Lcom/calberel/tracker/SelfPromotions;", "GetSelfPromotionsHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.SelfPromotions? SelfPromotions ()
	{
		// Lookup key for Java SelfPromotions().
		const string __id = "SelfPromotions.()Lcom/calberel/tracker/SelfPromotions;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.SelfPromotions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for createDefaultTrackerListener, cached like the others.
	/// </summary>
	static Delegate GetCreateDefaultTrackerListenerHandler ()
	{
		if (cb_createDefaultTrackerListener == null)
			cb_createDefaultTrackerListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateDefaultTrackerListener);
		return cb_createDefaultTrackerListener;
	}

	/// <summary>
	/// Returns the result of an overriding CreateDefaultTrackerListener() to Java as a
	/// TrackerListener reference.
	/// </summary>
	static IntPtr n_CreateDefaultTrackerListener (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.CreateDefaultTrackerListener ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='createDefaultTrackerListener' and count(parameter)=0]"
	[global::Android.Runtime.Register ("createDefaultTrackerListener", "()Lcom/calberel/tracker/TrackerListener;", "GetCreateDefaultTrackerListenerHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.ITrackerListener? CreateDefaultTrackerListener ()
	{
		// Lookup key for Java createDefaultTrackerListener(). The TrackerListener it returns is
		// wrapped as ITrackerListener.
		const string __id = "createDefaultTrackerListener.()Lcom/calberel/tracker/TrackerListener;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ITrackerListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for dispatch. _JniMarshal_PP_V marks a method with no arguments and no return
	/// value.
	/// </summary>
	static Delegate GetDispatchHandler ()
	{
		if (cb_dispatch == null)
			cb_dispatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dispatch);
		return cb_dispatch;
	}

	/// <summary>
	/// Runs an overriding Dispatch() when Java calls dispatch on an instance of a C# subclass.
	/// </summary>
	static void n_Dispatch (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Dispatch ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='dispatch' and count(parameter)=0]"
	[global::Android.Runtime.Register ("dispatch", "()V", "GetDispatchHandler")]
	public virtual unsafe void Dispatch ()
	{
		// ()V: no parameters and a void return.
		const string __id = "dispatch.()V";
		// InvokeVirtualVoidMethod returns nothing, so there is no reference to take over or
		// release.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='doNotTrack' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("doNotTrack", "(Z)V", "")]
	public static unsafe void DoNotTrack (bool enabled)
	{
		// Static method. The empty third Register argument means there is no connector, so
		// subclasses cannot override it. The call goes to the Java static method through
		// StaticMethods and is tied to no Tracker instance.
		const string __id = "doNotTrack.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The C# bool becomes a JNI boolean argument.
		__args [0] = new JniArgumentValue (enabled);
		_members.StaticMethods.InvokeVoidMethod (__id, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='doNotTrackEnabled' and count(parameter)=0]"
	[global::Android.Runtime.Register ("doNotTrackEnabled", "()Z", "")]
	public static unsafe bool DoNotTrackEnabled ()
	{
		// ()Z: a Java boolean return.
		const string __id = "doNotTrackEnabled.()Z";
		// InvokeBooleanMethod returns a plain bool, so unlike the object returns there is no local
		// reference to release.
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
		return __rm;
	}

	/// <summary>
	/// Connector for getUserId with a callback. _JniMarshal_PPL_V adds one object parameter and has
	/// no return.
	/// </summary>
	static Delegate GetGetUserId_Lcom_calberel_tracker_UserIdCallback_Handler ()
	{
		if (cb_getUserId_Lcom_calberel_tracker_UserIdCallback_ == null)
			cb_getUserId_Lcom_calberel_tracker_UserIdCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetUserId_Lcom_calberel_tracker_UserIdCallback_);
		return cb_getUserId_Lcom_calberel_tracker_UserIdCallback_;
	}

	/// <summary>
	/// Wraps the incoming callback reference as IUserIdCallback and passes it to the possibly
	/// overridden GetUserId.
	/// </summary>
	static void n_GetUserId_Lcom_calberel_tracker_UserIdCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer, because the callback reference belongs to the Java caller's frame.
		global::Com.Calberel.Tracker.IUserIdCallback? __callback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.IUserIdCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
		__this.GetUserId (__callback);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='getUserId' and count(parameter)=1 and parameter[1][@type='com.calberel.tracker.UserIdCallback']]"
	[global::Android.Runtime.Register ("getUserId", "(Lcom/calberel/tracker/UserIdCallback;)V", "GetGetUserId_Lcom_calberel_tracker_UserIdCallback_Handler")]
	public virtual unsafe void GetUserId (global::Com.Calberel.Tracker.IUserIdCallback? callback)
	{
		// One callback goes in and nothing comes back, so a caller that needs the id depends on
		// the callback or on UserIdSync.
		const string __id = "getUserId.(Lcom/calberel/tracker/UserIdCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The callback's existing Java handle is passed, so it must be a Java-backed object; a
			// null callback becomes a Java null.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the callback wrapper alive until Java returns from getUserId. If Java keeps
			// the callback for later, Java holds its own reference.
			global::System.GC.KeepAlive (callback);
		}
	}

	/// <summary>
	/// Connector for resetScreenContext.
	/// </summary>
	static Delegate GetResetScreenContextHandler ()
	{
		if (cb_resetScreenContext == null)
			cb_resetScreenContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetScreenContext);
		return cb_resetScreenContext;
	}

	/// <summary>
	/// Forwards Java's resetScreenContext call to an override of ResetScreenContext.
	/// </summary>
	static void n_ResetScreenContext (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ResetScreenContext ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='resetScreenContext' and count(parameter)=0]"
	[global::Android.Runtime.Register ("resetScreenContext", "()V", "GetResetScreenContextHandler")]
	public virtual unsafe void ResetScreenContext ()
	{
		// ()V: no parameters, no return.
		const string __id = "resetScreenContext.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for setCampaignLastPersistenceEnabled. _JniMarshal_PPZLL_V matches (env, this,
	/// boolean, callback, boolean[]) with a void return.
	/// </summary>
	static Delegate GetSetCampaignLastPersistenceEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setCampaignLastPersistenceEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setCampaignLastPersistenceEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_SetCampaignLastPersistenceEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setCampaignLastPersistenceEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Rebuilds the three Java arguments in C#: the boolean arrives as a bool, the callback is
	/// wrapped, and the Java boolean[] is copied into a new C# array.
	/// </summary>
	static void n_SetCampaignLastPersistenceEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		// GetArray copies the elements, so the C# array is separate from the Java one; a null Java
		// array stays null.
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		// The override may write into sync, but those writes exist only in the C# copy until the
		// next step.
		__this.SetCampaignLastPersistenceEnabled (enabled, setConfigCallback, sync);
		// Copies the C# array back into the Java array so the Java caller sees any changes the
		// override made. Example: Java passes {false}, the override sets sync[0] = true, and after
		// CopyArray the Java array holds {true}.
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setCampaignLastPersistenceEnabled' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setCampaignLastPersistenceEnabled", "(ZLcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetCampaignLastPersistenceEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetCampaignLastPersistenceEnabled (bool enabled, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// The signature is (boolean, SetConfigCallback, boolean[]) with a void return.
		const string __id = "setCampaignLastPersistenceEnabled.(ZLcom/calberel/tracker/SetConfigCallback;[Z)V";
		// NewArray copies sync into a new Java boolean[] before the call. If the caller uses
		// params syntax with no extra argument, sync is an empty C# array, so Java gets a
		// zero-length array.
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (enabled);
			// Passes the callback's existing Java handle, or a Java null when setConfigCallback is
			// null.
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Skipped when sync is null, so a null array is never read back or deleted.
			if (sync != null) {
				// Copies Java's possibly changed elements into the caller's array. A caller that
				// passed its own bool[] variable sees them afterwards; with params syntax, no
				// caller variable holds the array.
				JNIEnv.CopyArray (native_sync, sync);
				// The Java array is deleted only after CopyArray has finished reading it.
				JNIEnv.DeleteLocalRef (native_sync);
			}
			// Keeps the callback wrapper alive for the whole Java call, so its handle in __args
			// stays valid.
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}
	}

	/// <summary>
	/// Connector for setCampaignLifetime. PPILL_V carries an int lifetime where the persistence
	/// setter had a boolean.
	/// </summary>
	static Delegate GetSetCampaignLifetime_ILcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setCampaignLifetime_ILcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setCampaignLifetime_ILcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_SetCampaignLifetime_ILcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setCampaignLifetime_ILcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Same unpacking and array copy-back as the persistence setter, with the int lifetime passed
	/// through unchanged.
	/// </summary>
	static void n_SetCampaignLifetime_ILcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, int lifetime, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetCampaignLifetime (lifetime, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setCampaignLifetime' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setCampaignLifetime", "(ILcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetCampaignLifetime_ILcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetCampaignLifetime (int lifetime, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// The signature is (int, SetConfigCallback, boolean[]) with a void return. Example:
		// SetCampaignLifetime(30, cb) sends 30 as a Java int and a zero-length boolean[].
		const string __id = "setCampaignLifetime.(ILcom/calberel/tracker/SetConfigCallback;[Z)V";
		// Same array round trip as in SetCampaignLastPersistenceEnabled.
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// lifetime is passed as given; no range check is made here, so any int, zero or
			// negative included, reaches Java.
			__args [0] = new JniArgumentValue (lifetime);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}
	}

	/// <summary>
	/// Connector for the key/value setConfig. _JniMarshal_PPLLLL_V takes four references: key,
	/// value, callback and array.
	/// </summary>
	static Delegate GetSetConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_SetConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Unpacks a Java setConfig(String, Object, callback, boolean[]) into C# values before calling
	/// the possibly overridden SetConfig.
	/// </summary>
	static void n_SetConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetString copies the key into a C# string; a null Java string gives null.
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		// The value arrives wrapped as a Java.Lang.Object and is not converted to a C# primitive.
		global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetConfig (key, value, setConfigCallback, sync);
		// Writes the override's changes to sync back to the Java caller, as in the other setters.
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setConfig' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.calberel.tracker.SetConfigCallback'] and parameter[4][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setConfig", "(Ljava/lang/String;Ljava/lang/Object;Lcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetConfig (string? key, global::Java.Lang.Object? value, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// The signature is (String, Object, SetConfigCallback, boolean[]) with a void return.
		const string __id = "setConfig.(Ljava/lang/String;Ljava/lang/Object;Lcom/calberel/tracker/SetConfigCallback;[Z)V";
		// The key becomes a new Java string local reference, freed in finally.
		IntPtr native_key = JNIEnv.NewString (key);
		// Both the key string and the array are created before the try, so finally releases both
		// of them.
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_key);
			// value is passed by its existing Java handle, not converted or copied.
			__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			__args [2] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [3] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// The key is freed first; the array still needs its copy-back before it can be
			// deleted.
			JNIEnv.DeleteLocalRef (native_key);
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			// value, setConfigCallback and sync stay reachable until the Java call and the
			// copy-back are both complete.
			global::System.GC.KeepAlive (value);
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}

	}

	/// <summary>
	/// Obsolete, matching the deprecated setConfig overload with the override flag.
	/// _JniMarshal_PPLZLL_V stands for map, boolean, callback and array.
	/// </summary>
	[Obsolete]
	static Delegate GetSetConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZLL_V) n_SetConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Connector body for the deprecated overload; it is obsolete so that its call to that overload
	/// raises no warning.
	/// </summary>
	[Obsolete]
	static void n_SetConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_conf, bool @override, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// FromJniHandle with DoNotTransfer wraps the incoming Java map as an IDictionary without
		// taking over the caller's reference.
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? conf = AndroidHashMap.FromJniHandle (native_conf, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		// The @ prefix escapes the C# keyword override so it can be a parameter name; the flag
		// goes straight to the override.
		__this.SetConfig (conf, @override, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	/// <summary>
	/// Deprecated overload that adds a boolean override flag to the map form. The overload below
	/// takes the same map and callback without the flag.
	/// </summary>
	[Obsolete ("deprecated")]
	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setConfig' and count(parameter)=4 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='boolean'] and parameter[3][@type='com.calberel.tracker.SetConfigCallback'] and parameter[4][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setConfig", "(Ljava/util/HashMap;ZLcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetConfig (StandardHashMap? conf, bool @override, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		const string __id = "setConfig.(Ljava/util/HashMap;ZLcom/calberel/tracker/SetConfigCallback;[Z)V";
		// Converts the C# dictionary into a local reference to a Java map for the call; it is
		// deleted in finally.
		IntPtr native_conf = AndroidHashMap.ToLocalJniHandle (conf);
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_conf);
			// The flag is passed as a JNI boolean between the map and the callback, in Java
			// parameter order.
			__args [1] = new JniArgumentValue (@override);
			__args [2] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [3] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Releases the temporary map reference before the array copy-back, which does not need
			// it.
			JNIEnv.DeleteLocalRef (native_conf);
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			// conf, the callback and sync stay reachable until the call and the copy-back are
			// done.
			global::System.GC.KeepAlive (conf);
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}

	}

	/// <summary>
	/// Connector for the map-based setConfig without the flag. _JniMarshal_PPLLL_V stands for map,
	/// callback and array.
	/// </summary>
	static Delegate GetSetConfig_Ljava_util_HashMap_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setConfig_Ljava_util_HashMap_Lcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setConfig_Ljava_util_HashMap_Lcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetConfig_Ljava_util_HashMap_Lcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setConfig_Ljava_util_HashMap_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Wraps the Java map, callback and array, calls the override, then copies the array back.
	/// </summary>
	static void n_SetConfig_Ljava_util_HashMap_Lcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_conf, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The IDictionary handed to the override wraps the Java map and is not a copy, so changes
		// made through it reach that Java map.
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? conf = AndroidHashMap.FromJniHandle (native_conf, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetConfig (conf, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setConfig' and count(parameter)=3 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setConfig", "(Ljava/util/HashMap;Lcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetConfig_Ljava_util_HashMap_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetConfig (StandardHashMap? conf, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// The signature is (HashMap, SetConfigCallback, boolean[]): the map-based setConfig
		// without an override flag.
		const string __id = "setConfig.(Ljava/util/HashMap;Lcom/calberel/tracker/SetConfigCallback;[Z)V";
		// Converts the dictionary for this call only; the reference is released in finally, before
		// the array is handled.
		IntPtr native_conf = AndroidHashMap.ToLocalJniHandle (conf);
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_conf);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// The map reference is freed first; the array copy-back does not depend on it.
			JNIEnv.DeleteLocalRef (native_conf);
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			global::System.GC.KeepAlive (conf);
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}

	}

	/// <summary>
	/// Connector for setCrashDetectionEnabled, which uses the boolean-setter shape.
	/// </summary>
	static Delegate GetSetCrashDetectionEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setCrashDetectionEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setCrashDetectionEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_SetCrashDetectionEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setCrashDetectionEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Same unpacking of boolean, callback and array as the persistence setter.
	/// </summary>
	static void n_SetCrashDetectionEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetCrashDetectionEnabled (enabled, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setCrashDetectionEnabled' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setCrashDetectionEnabled", "(ZLcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetCrashDetectionEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetCrashDetectionEnabled (bool enabled, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// Same shape as setCampaignLastPersistenceEnabled. SetCrashDetectionEnabled(true, null)
		// sends true, a Java null callback and an empty boolean array.
		const string __id = "setCrashDetectionEnabled.(ZLcom/calberel/tracker/SetConfigCallback;[Z)V";
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}
	}

	/// <summary>
	/// Connector for setDefaultListener. Although it is named like a setter, it takes no argument
	/// and returns a Tracker, so its marshaller type is PP_L.
	/// </summary>
	static Delegate GetSetDefaultListenerHandler ()
	{
		if (cb_setDefaultListener == null)
			cb_setDefaultListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetDefaultListener);
		return cb_setDefaultListener;
	}

	/// <summary>
	/// Returns the Tracker produced by an overriding SetDefaultListener to Java.
	/// </summary>
	static IntPtr n_SetDefaultListener (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetDefaultListener ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setDefaultListener' and count(parameter)=0]"
	[global::Android.Runtime.Register ("setDefaultListener", "()Lcom/calberel/tracker/Tracker;", "GetSetDefaultListenerHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetDefaultListener ()
	{
		// No parameters, with a Tracker as the return value.
		const string __id = "setDefaultListener.()Lcom/calberel/tracker/Tracker;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// Wraps the returned Tracker. If Java returns this same object, the existing wrapper comes
		// back and calls can be chained.
		return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for setDomain.
	/// </summary>
	static Delegate GetSetDomain_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setDomain_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setDomain_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetDomain_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setDomain_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Copies the Java domain string into a C# string before calling the override.
	/// </summary>
	static void n_SetDomain_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_domain, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null Java domain becomes a null C# string.
		string? domain = JNIEnv.GetString (native_domain, JniHandleOwnership.DoNotTransfer);
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetDomain (domain, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setDomain' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setDomain", "(Ljava/lang/String;Lcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetDomain_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetDomain (string? domain, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// The signature is (String, SetConfigCallback, boolean[]) with a void return.
		const string __id = "setDomain.(Ljava/lang/String;Lcom/calberel/tracker/SetConfigCallback;[Z)V";
		// domain is copied into a new Java string, deleted in finally.
		IntPtr native_domain = JNIEnv.NewString (domain);
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_domain);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Frees the domain string before the array copy-back.
			JNIEnv.DeleteLocalRef (native_domain);
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}

	}

	/// <summary>
	/// Connector for setHashUserIdEnabled.
	/// </summary>
	static Delegate GetSetHashUserIdEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setHashUserIdEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setHashUserIdEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_SetHashUserIdEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setHashUserIdEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Same boolean, callback and array unpacking as the other boolean setters.
	/// </summary>
	static void n_SetHashUserIdEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetHashUserIdEnabled (enabled, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setHashUserIdEnabled' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setHashUserIdEnabled", "(ZLcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetHashUserIdEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetHashUserIdEnabled (bool enabled, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// Same boolean-setter shape; only the Java method name differs.
		const string __id = "setHashUserIdEnabled.(ZLcom/calberel/tracker/SetConfigCallback;[Z)V";
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}
	}

	/// <summary>
	/// Connector for setIdentifierType. The enum constant travels as an object reference, hence
	/// PPLLL_V.
	/// </summary>
	static Delegate GetSetIdentifierType_Lcom_calberel_tracker_Tracker_IdentifierType_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setIdentifierType_Lcom_calberel_tracker_Tracker_IdentifierType_Lcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setIdentifierType_Lcom_calberel_tracker_Tracker_IdentifierType_Lcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetIdentifierType_Lcom_calberel_tracker_Tracker_IdentifierType_Lcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setIdentifierType_Lcom_calberel_tracker_Tracker_IdentifierType_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Unpacks the enum constant, callback and array, calls the override and copies the array back.
	/// </summary>
	static void n_SetIdentifierType_Lcom_calberel_tracker_Tracker_IdentifierType_Lcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifierType, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Java enum constant as the nested IdentifierType class; if that constant
		// already has a wrapper, GetObject returns it.
		global::Com.Calberel.Tracker.Tracker.IdentifierType? identifierType = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker.IdentifierType> (native_identifierType, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetIdentifierType (identifierType, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setIdentifierType' and count(parameter)=3 and parameter[1][@type='com.calberel.tracker.Tracker.IdentifierType'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setIdentifierType", "(Lcom/calberel/tracker/Tracker$IdentifierType;Lcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetIdentifierType_Lcom_calberel_tracker_Tracker_IdentifierType_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetIdentifierType (global::Com.Calberel.Tracker.Tracker.IdentifierType? identifierType, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// The signature spells Tracker$IdentifierType, the JNI name of the nested Java class.
		const string __id = "setIdentifierType.(Lcom/calberel/tracker/Tracker$IdentifierType;Lcom/calberel/tracker/SetConfigCallback;[Z)V";
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The constant's handle is passed directly. Constants come from IdentifierType's
			// static properties or ValueOf, because its constructor is internal.
			__args [0] = new JniArgumentValue ((identifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) identifierType).Handle);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			// The enum wrapper, callback and array stay reachable through the call.
			global::System.GC.KeepAlive (identifierType);
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}
	}

	/// <summary>
	/// Connector for setListener. PPL_L takes the listener and returns a Tracker.
	/// </summary>
	static Delegate GetSetListener_Lcom_calberel_tracker_TrackerListener_Handler ()
	{
		if (cb_setListener_Lcom_calberel_tracker_TrackerListener_ == null)
			cb_setListener_Lcom_calberel_tracker_TrackerListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetListener_Lcom_calberel_tracker_TrackerListener_);
		return cb_setListener_Lcom_calberel_tracker_TrackerListener_;
	}

	/// <summary>
	/// Wraps the Java listener, calls the override and returns its Tracker to Java.
	/// </summary>
	static IntPtr n_SetListener_Lcom_calberel_tracker_TrackerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackerListener)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming Java listener as ITrackerListener; a Java null gives a null C#
		// listener.
		global::Com.Calberel.Tracker.ITrackerListener? trackerListener = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ITrackerListener> (native_trackerListener, JniHandleOwnership.DoNotTransfer)!;
		// The Tracker returned by the override goes back to Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.SetListener (trackerListener));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.calberel.tracker.TrackerListener']]"
	[global::Android.Runtime.Register ("setListener", "(Lcom/calberel/tracker/TrackerListener;)Lcom/calberel/tracker/Tracker;", "GetSetListener_Lcom_calberel_tracker_TrackerListener_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetListener (global::Com.Calberel.Tracker.ITrackerListener? trackerListener)
	{
		// Takes a listener and returns a Tracker, so calls can be chained.
		const string __id = "setListener.(Lcom/calberel/tracker/TrackerListener;)Lcom/calberel/tracker/Tracker;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Casting to Java.Lang.Object throws for an ITrackerListener implementation that is
			// not one, so listeners must derive from Java.Lang.Object; Java receives its handle.
			__args [0] = new JniArgumentValue ((trackerListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackerListener).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The return inside try still runs the finally below before the caller gets the
			// Tracker.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the listener wrapper alive through the call. If Java stores the listener,
			// Java's own reference keeps it alive after that.
			global::System.GC.KeepAlive (trackerListener);
		}
	}

	/// <summary>
	/// Connector for setLog.
	/// </summary>
	static Delegate GetSetLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Copies the Java log string into C#, calls the override and copies the array back.
	/// </summary>
	static void n_SetLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_log, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? log = JNIEnv.GetString (native_log, JniHandleOwnership.DoNotTransfer);
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetLog (log, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setLog' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setLog", "(Ljava/lang/String;Lcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetLog (string? log, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// Same (String, SetConfigCallback, boolean[]) shape as setDomain.
		const string __id = "setLog.(Ljava/lang/String;Lcom/calberel/tracker/SetConfigCallback;[Z)V";
		// The string becomes a Java local reference, freed in finally.
		IntPtr native_log = JNIEnv.NewString (log);
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_log);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Frees the log string before the array copy-back.
			JNIEnv.DeleteLocalRef (native_log);
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}

	}

	/// <summary>
	/// Connector for setOfflineMode; the enum constant is an object reference.
	/// </summary>
	static Delegate GetSetOfflineMode_Lcom_calberel_tracker_Tracker_OfflineMode_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setOfflineMode_Lcom_calberel_tracker_Tracker_OfflineMode_Lcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setOfflineMode_Lcom_calberel_tracker_Tracker_OfflineMode_Lcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetOfflineMode_Lcom_calberel_tracker_Tracker_OfflineMode_Lcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setOfflineMode_Lcom_calberel_tracker_Tracker_OfflineMode_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Unpacks the mode, callback and array, calls the override and copies the array back.
	/// </summary>
	static void n_SetOfflineMode_Lcom_calberel_tracker_Tracker_OfflineMode_Lcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_offlineMode, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Java constant as the nested OfflineMode class.
		global::Com.Calberel.Tracker.Tracker.OfflineMode? offlineMode = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker.OfflineMode> (native_offlineMode, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetOfflineMode (offlineMode, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setOfflineMode' and count(parameter)=3 and parameter[1][@type='com.calberel.tracker.Tracker.OfflineMode'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setOfflineMode", "(Lcom/calberel/tracker/Tracker$OfflineMode;Lcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetOfflineMode_Lcom_calberel_tracker_Tracker_OfflineMode_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetOfflineMode (global::Com.Calberel.Tracker.Tracker.OfflineMode? offlineMode, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// Tracker$OfflineMode in the signature names the nested Java enum.
		const string __id = "setOfflineMode.(Lcom/calberel/tracker/Tracker$OfflineMode;Lcom/calberel/tracker/SetConfigCallback;[Z)V";
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Pass OfflineMode.Always, Never, Required or a ValueOf result; null becomes a Java
			// null.
			__args [0] = new JniArgumentValue ((offlineMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offlineMode).Handle);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			// The mode wrapper, callback and array stay reachable through the call.
			global::System.GC.KeepAlive (offlineMode);
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}
	}

	/// <summary>
	/// First of the sixteen setParam connectors. PPLZ_L means a key, a boolean value and a Tracker
	/// return.
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_ZHandler ()
	{
		if (cb_setParam_Ljava_lang_String_Z == null)
			cb_setParam_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_SetParam_Ljava_lang_String_Z);
		return cb_setParam_Ljava_lang_String_Z;
	}

	/// <summary>
	/// Connector body for setParam(String, boolean). It copies the key into C#, calls the possibly
	/// overridden SetParam and returns its Tracker to Java.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_key, bool value)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetParam (key, value));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;Z)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_ZHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, bool value)
	{
		// The signature is (String, boolean) with a Tracker return. SetParam("k", true) picks this
		// overload. A bare null value is ambiguous among the reference-typed overloads and needs a
		// cast to pick one.
		const string __id = "setParam.(Ljava/lang/String;Z)Lcom/calberel/tracker/Tracker;";
		// The key is the only reference created here; the boolean travels by value.
		IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (value);
			// Object-returning virtual call whose result is the Tracker Java hands back.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Freed after the result has been wrapped, because the return inside try still runs
			// this finally.
			JNIEnv.DeleteLocalRef (native_key);
		}
	}

	/// <summary>
	/// Connector for setParam with a ParamOption after the boolean, PPLZL_L.
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_Handler ()
	{
		if (cb_setParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_ == null)
			cb_setParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_L) n_SetParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_);
		return cb_setParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_;
	}

	/// <summary>
	/// Unpacks the key, boolean and ParamOption from Java before calling the override.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, bool value, IntPtr native_options)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		// DoNotTransfer, because the options reference belongs to the Java caller.
		global::Com.Calberel.Tracker.ParamOption? options = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_options, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetParam (key, value, options));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;ZLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, bool value, global::Com.Calberel.Tracker.ParamOption? options)
	{
		// The signature is (String, boolean, ParamOption) with a Tracker return.
		const string __id = "setParam.(Ljava/lang/String;ZLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (value);
			// options is passed by its Java handle; null becomes a Java null, so this form also
			// accepts no options.
			__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			// options stays reachable until the call returns, and the key is freed here as well.
			global::System.GC.KeepAlive (options);
		}
	}

	/// <summary>
	/// Connector for setParam(String, double); D marks the double.
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_DHandler ()
	{
		if (cb_setParam_Ljava_lang_String_D == null)
			cb_setParam_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_L) n_SetParam_Ljava_lang_String_D);
		return cb_setParam_Ljava_lang_String_D;
	}

	/// <summary>
	/// Copies the key, forwards the double unchanged and returns the override's Tracker.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_key, double value)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetParam (key, value));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;D)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_DHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, double value)
	{
		// The signature is (String, double) with a Tracker return. SetParam("k", 2.5) lands here,
		// since an unsuffixed decimal literal is a C# double.
		const string __id = "setParam.(Ljava/lang/String;D)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			// The double is passed by value in the JNI argument slot.
			__args [1] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
		}
	}

	/// <summary>
	/// Connector for a double value with a ParamOption, PPLDL_L.
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_Handler ()
	{
		if (cb_setParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_ == null)
			cb_setParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDL_L) n_SetParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_);
		return cb_setParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_;
	}

	/// <summary>
	/// Unpacks the key, double and options, then calls the override.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, double value, IntPtr native_options)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		global::Com.Calberel.Tracker.ParamOption? options = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_options, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetParam (key, value, options));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;DLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, double value, global::Com.Calberel.Tracker.ParamOption? options)
	{
		// The signature is (String, double, ParamOption) with a Tracker return.
		const string __id = "setParam.(Ljava/lang/String;DLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (value);
			__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			global::System.GC.KeepAlive (options);
		}
	}

	/// <summary>
	/// Connector for setParam(String, float).
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_FHandler ()
	{
		if (cb_setParam_Ljava_lang_String_F == null)
			cb_setParam_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_L) n_SetParam_Ljava_lang_String_F);
		return cb_setParam_Ljava_lang_String_F;
	}

	/// <summary>
	/// Copies the key, forwards the float and returns the override's Tracker.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_key, float value)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetParam (key, value));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;F)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_FHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, float value)
	{
		// The signature is (String, float) with a Tracker return. A literal such as 2.5f picks
		// this overload, while 2.5 without the suffix picks the double one.
		const string __id = "setParam.(Ljava/lang/String;F)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			// The float is passed by value; no widening to double happens here.
			__args [1] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
		}
	}

	/// <summary>
	/// Connector for a float value with a ParamOption.
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_Handler ()
	{
		if (cb_setParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_ == null)
			cb_setParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLFL_L) n_SetParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_);
		return cb_setParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_;
	}

	/// <summary>
	/// Unpacks the key, float and options, then calls the override.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, float value, IntPtr native_options)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		global::Com.Calberel.Tracker.ParamOption? options = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_options, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetParam (key, value, options));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;FLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, float value, global::Com.Calberel.Tracker.ParamOption? options)
	{
		// The signature is (String, float, ParamOption) with a Tracker return.
		const string __id = "setParam.(Ljava/lang/String;FLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (value);
			__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			global::System.GC.KeepAlive (options);
		}
	}

	/// <summary>
	/// Connector for setParam(String, int).
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_IHandler ()
	{
		if (cb_setParam_Ljava_lang_String_I == null)
			cb_setParam_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_SetParam_Ljava_lang_String_I);
		return cb_setParam_Ljava_lang_String_I;
	}

	/// <summary>
	/// Copies the key, forwards the int and returns the override's Tracker.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_key, int value)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetParam (key, value));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;I)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_IHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, int value)
	{
		// The signature is (String, int) with a Tracker return. SetParam("k", 3) picks this
		// overload because an int literal matches int exactly.
		const string __id = "setParam.(Ljava/lang/String;I)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			// The int is passed by value in the JNI slot.
			__args [1] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
		}
	}

	/// <summary>
	/// Connector for an int value with a ParamOption.
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_Handler ()
	{
		if (cb_setParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_ == null)
			cb_setParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_L) n_SetParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_);
		return cb_setParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_;
	}

	/// <summary>
	/// Unpacks the key, int and options, then calls the override.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, int value, IntPtr native_options)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		global::Com.Calberel.Tracker.ParamOption? options = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_options, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetParam (key, value, options));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;ILcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, int value, global::Com.Calberel.Tracker.ParamOption? options)
	{
		// The signature is (String, int, ParamOption) with a Tracker return.
		const string __id = "setParam.(Ljava/lang/String;ILcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (value);
			__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			global::System.GC.KeepAlive (options);
		}
	}

	/// <summary>
	/// Connector for setParam(String, Object...). The Java varargs parameter arrives as an Object
	/// array, so the marshaller is PPLL_L.
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
	{
		if (cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_ == null)
			cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetParam_Ljava_lang_String_arrayLjava_lang_Object_);
		return cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_;
	}

	/// <summary>
	/// Unlike the scalar forms, this connector copies the array both ways.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		// GetArray copies the Java Object[] into a new C# array of wrappers; a null Java array
		// stays null.
		global::Java.Lang.Object?[]? value = (global::Java.Lang.Object?[]?) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
		// The result is held in __ret so the copy-back below can run before it is returned.
		var __ret = __this.SetParam (key, value);
		// Writes the override's element changes back into the Java array, so the Java caller sees
		// any replaced elements.
		if (value != null) {
			JNIEnv.CopyArray (value, native_value);
		}
		// Converts the Tracker to a local reference only after the copy-back.
		return JNIEnv.ToLocalJniHandle (__ret);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;[Ljava/lang/Object;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, global::Java.Lang.Object?[]? value)
	{
		// The Java parameter is Object..., but in C# it is a plain array without params, so
		// callers build it: SetParam("k", new Java.Lang.Object[] { a, b }).
		const string __id = "setParam.(Ljava/lang/String;[Ljava/lang/Object;)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		// Copies the C# array into a new Java Object[], deleted in finally after the copy-back.
		IntPtr native_value = JNIEnv.NewArray (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (native_value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			// When value is non-null, Java's element changes are copied back into the caller's
			// array before the Java array is deleted.
			if (value != null) {
				JNIEnv.CopyArray (native_value, value);
				JNIEnv.DeleteLocalRef (native_value);
			}
			// value stays reachable until the copy-back has finished.
			global::System.GC.KeepAlive (value);
		}
	}

	/// <summary>
	/// Connector for an Object array with a ParamOption, PPLLL_L.
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_Handler ()
	{
		if (cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_ == null)
			cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_SetParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_);
		return cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_;
	}

	/// <summary>
	/// Unpacks the key, array and options, then calls the override.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value, IntPtr native_options)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object?[]? value = (global::Java.Lang.Object?[]?) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
		global::Com.Calberel.Tracker.ParamOption? options = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_options, JniHandleOwnership.DoNotTransfer)!;
		// Same order as the plain array form: keep the result, copy the array back, then return.
		var __ret = __this.SetParam (key, value, options);
		if (value != null) {
			JNIEnv.CopyArray (value, native_value);
		}
		return JNIEnv.ToLocalJniHandle (__ret);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;[Ljava/lang/Object;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, global::Java.Lang.Object?[]? value, global::Com.Calberel.Tracker.ParamOption? options)
	{
		// The signature is (String, Object[], ParamOption) with a Tracker return.
		const string __id = "setParam.(Ljava/lang/String;[Ljava/lang/Object;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		// Same array round trip as in the two-argument array overload.
		IntPtr native_value = JNIEnv.NewArray (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (native_value);
			__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			// Copies element changes back before the Java array is deleted.
			if (value != null) {
				JNIEnv.CopyArray (native_value, value);
				JNIEnv.DeleteLocalRef (native_value);
			}
			global::System.GC.KeepAlive (value);
			global::System.GC.KeepAlive (options);
		}
	}

	/// <summary>
	/// Connector for setParam(String, String). It is PPLL_L like the array form, since both value
	/// kinds are object references.
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_setParam_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_setParam_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetParam_Ljava_lang_String_Ljava_lang_String_);
		return cb_setParam_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Both strings are copied into C# before the override runs.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		// A null Java value becomes a null C# string.
		string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetParam (key, value));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, string? value)
	{
		// The signature is (String, String) with a Tracker return. SetParam("k", "v") picks this
		// overload.
		const string __id = "setParam.(Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		// Two Java strings are created here, and both are freed in finally.
		IntPtr native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (native_value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			// The value string is freed after the key.
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	/// <summary>
	/// Connector for a String value with a ParamOption.
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_Handler ()
	{
		if (cb_setParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_ == null)
			cb_setParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_SetParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_);
		return cb_setParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_;
	}

	/// <summary>
	/// Unpacks both strings and the options, then calls the override.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value, IntPtr native_options)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
		global::Com.Calberel.Tracker.ParamOption? options = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_options, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetParam (key, value, options));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;Ljava/lang/String;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, string? value, global::Com.Calberel.Tracker.ParamOption? options)
	{
		// The signature is (String, String, ParamOption) with a Tracker return.
		const string __id = "setParam.(Ljava/lang/String;Ljava/lang/String;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		IntPtr native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (native_value);
			__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			JNIEnv.DeleteLocalRef (native_value);
			global::System.GC.KeepAlive (options);
		}
	}

	/// <summary>
	/// Connector for setParam(String, List).
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_Ljava_util_List_Handler ()
	{
		if (cb_setParam_Ljava_lang_String_Ljava_util_List_ == null)
			cb_setParam_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetParam_Ljava_lang_String_Ljava_util_List_);
		return cb_setParam_Ljava_lang_String_Ljava_util_List_;
	}

	/// <summary>
	/// Wraps the Java list and calls the override.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		// JavaList.FromJniHandle wraps the incoming Java list as a non-generic IList, and
		// DoNotTransfer leaves the reference with Java.
		global::System.Collections.IList? value = global::Android.Runtime.JavaList.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetParam (key, value));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;Ljava/util/List;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_Ljava_util_List_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, global::System.Collections.IList? value)
	{
		// The signature is (String, java.util.List) with a Tracker return. It accepts any
		// non-generic IList.
		const string __id = "setParam.(Ljava/lang/String;Ljava/util/List;)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		// JavaList.ToLocalJniHandle produces a local reference to a Java list for the value; it is
		// freed in finally.
		IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (native_value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			// Releases the temporary list reference after the call.
			JNIEnv.DeleteLocalRef (native_value);
			global::System.GC.KeepAlive (value);
		}
	}

	/// <summary>
	/// Connector for a List value with a ParamOption.
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_Handler ()
	{
		if (cb_setParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_ == null)
			cb_setParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_SetParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_);
		return cb_setParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_;
	}

	/// <summary>
	/// Unpacks the key, list and options, then calls the override.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value, IntPtr native_options)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.IList? value = global::Android.Runtime.JavaList.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ParamOption? options = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_options, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetParam (key, value, options));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;Ljava/util/List;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, global::System.Collections.IList? value, global::Com.Calberel.Tracker.ParamOption? options)
	{
		// The signature is (String, java.util.List, ParamOption) with a Tracker return.
		const string __id = "setParam.(Ljava/lang/String;Ljava/util/List;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		// Converted the same way as in the two-argument List overload.
		IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (native_value);
			__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			JNIEnv.DeleteLocalRef (native_value);
			global::System.GC.KeepAlive (value);
			global::System.GC.KeepAlive (options);
		}
	}

	/// <summary>
	/// Connector for setParam(String, Map).
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_Ljava_util_Map_Handler ()
	{
		if (cb_setParam_Ljava_lang_String_Ljava_util_Map_ == null)
			cb_setParam_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetParam_Ljava_lang_String_Ljava_util_Map_);
		return cb_setParam_Ljava_lang_String_Ljava_util_Map_;
	}

	/// <summary>
	/// Wraps the Java map and calls the override.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		// Wraps the Java map as a non-generic IDictionary without taking over the reference.
		global::System.Collections.IDictionary? value = global::Android.Runtime.JavaDictionary.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetParam (key, value));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;Ljava/util/Map;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_Ljava_util_Map_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, global::System.Collections.IDictionary? value)
	{
		// The signature is (String, java.util.Map) with a Tracker return. It takes a non-generic
		// IDictionary, while the constructors and setConfig take IDictionary<string,
		// Java.Lang.Object>.
		const string __id = "setParam.(Ljava/lang/String;Ljava/util/Map;)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		// JavaDictionary.ToLocalJniHandle gives a local reference to a Java map, freed in finally.
		IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (native_value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			JNIEnv.DeleteLocalRef (native_value);
			global::System.GC.KeepAlive (value);
		}
	}

	/// <summary>
	/// Connector for a Map value with a ParamOption.
	/// </summary>
	static Delegate GetSetParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_Handler ()
	{
		if (cb_setParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_ == null)
			cb_setParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_SetParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_);
		return cb_setParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_;
	}

	/// <summary>
	/// Unpacks the key, map and options, then calls the override.
	/// </summary>
	static IntPtr n_SetParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value, IntPtr native_options)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.IDictionary? value = global::Android.Runtime.JavaDictionary.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ParamOption? options = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_options, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetParam (key, value, options));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
	[global::Android.Runtime.Register ("setParam", "(Ljava/lang/String;Ljava/util/Map;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Tracker? SetParam (string? key, global::System.Collections.IDictionary? value, global::Com.Calberel.Tracker.ParamOption? options)
	{
		// The signature is (String, java.util.Map, ParamOption) with a Tracker return.
		const string __id = "setParam.(Ljava/lang/String;Ljava/util/Map;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;";
		IntPtr native_key = JNIEnv.NewString (key);
		IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (native_value);
			__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			JNIEnv.DeleteLocalRef (native_value);
			global::System.GC.KeepAlive (value);
			global::System.GC.KeepAlive (options);
		}
	}

	/// <summary>
	/// Connector for setPersistentIdentifiedVisitorEnabled.
	/// </summary>
	static Delegate GetSetPersistentIdentifiedVisitorEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setPersistentIdentifiedVisitorEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setPersistentIdentifiedVisitorEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_SetPersistentIdentifiedVisitorEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setPersistentIdentifiedVisitorEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Same boolean, callback and array unpacking as the other boolean setters.
	/// </summary>
	static void n_SetPersistentIdentifiedVisitorEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetPersistentIdentifiedVisitorEnabled (enabled, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setPersistentIdentifiedVisitorEnabled' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setPersistentIdentifiedVisitorEnabled", "(ZLcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetPersistentIdentifiedVisitorEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetPersistentIdentifiedVisitorEnabled (bool enabled, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// Same boolean-setter shape as SetCrashDetectionEnabled.
		const string __id = "setPersistentIdentifiedVisitorEnabled.(ZLcom/calberel/tracker/SetConfigCallback;[Z)V";
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}
	}

	/// <summary>
	/// Connector for setPixelPath.
	/// </summary>
	static Delegate GetSetPixelPath_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setPixelPath_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setPixelPath_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetPixelPath_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setPixelPath_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Copies the Java path string into C#, calls the override and copies the array back.
	/// </summary>
	static void n_SetPixelPath_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_pixelPath, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? pixelPath = JNIEnv.GetString (native_pixelPath, JniHandleOwnership.DoNotTransfer);
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetPixelPath (pixelPath, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setPixelPath' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setPixelPath", "(Ljava/lang/String;Lcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetPixelPath_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetPixelPath (string? pixelPath, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// Same (String, SetConfigCallback, boolean[]) shape as setDomain and setLog.
		const string __id = "setPixelPath.(Ljava/lang/String;Lcom/calberel/tracker/SetConfigCallback;[Z)V";
		IntPtr native_pixelPath = JNIEnv.NewString (pixelPath);
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_pixelPath);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_pixelPath);
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}
	}

	/// <summary>
	/// Connector for setPlugins; the list of PluginKey constants travels as one object reference.
	/// </summary>
	static Delegate GetSetPlugins_Ljava_util_List_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setPlugins_Ljava_util_List_Lcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setPlugins_Ljava_util_List_Lcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetPlugins_Ljava_util_List_Lcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setPlugins_Ljava_util_List_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Wraps the typed list, callback and array, calls the override and copies the array back.
	/// </summary>
	static void n_SetPlugins_Ljava_util_List_Lcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_plugins, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// JavaList<PluginKey>.FromJniHandle wraps the Java list as a typed IList<PluginKey> whose
		// elements are seen as the nested enum.
		global::System.Collections.Generic.IList<global::Com.Calberel.Tracker.Tracker.PluginKey>? plugins = global::Android.Runtime.JavaList<global::Com.Calberel.Tracker.Tracker.PluginKey>.FromJniHandle (native_plugins, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetPlugins (plugins, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setPlugins' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.calberel.tracker.Tracker.PluginKey&gt;'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setPlugins", "(Ljava/util/List;Lcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetPlugins_Ljava_util_List_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetPlugins (global::System.Collections.Generic.IList<global::Com.Calberel.Tracker.Tracker.PluginKey>? plugins, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		const string __id = "setPlugins.(Ljava/util/List;Lcom/calberel/tracker/SetConfigCallback;[Z)V";
		// Turns the typed list into a local reference to a Java list of PluginKey constants, freed
		// in finally. Example: SetPlugins(new List<Tracker.PluginKey> { Tracker.PluginKey.Nuggad
		// }, cb) passes a one-element list.
		IntPtr native_plugins = global::Android.Runtime.JavaList<global::Com.Calberel.Tracker.Tracker.PluginKey>.ToLocalJniHandle (plugins);
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_plugins);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// The list reference is freed before the array copy-back.
			JNIEnv.DeleteLocalRef (native_plugins);
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			// plugins, the callback and sync stay reachable through the call.
			global::System.GC.KeepAlive (plugins);
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}
	}

	/// <summary>
	/// Connector for setSecureModeEnabled.
	/// </summary>
	static Delegate GetSetSecureModeEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setSecureModeEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setSecureModeEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_SetSecureModeEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setSecureModeEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Same boolean, callback and array unpacking as the other boolean setters.
	/// </summary>
	static void n_SetSecureModeEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetSecureModeEnabled (enabled, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setSecureModeEnabled' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setSecureModeEnabled", "(ZLcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetSecureModeEnabled_ZLcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetSecureModeEnabled (bool enabled, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// Same boolean-setter shape as the other Enabled setters.
		const string __id = "setSecureModeEnabled.(ZLcom/calberel/tracker/SetConfigCallback;[Z)V";
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}
	}

	/// <summary>
	/// Connector for setSecuredLog.
	/// </summary>
	static Delegate GetSetSecuredLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setSecuredLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setSecuredLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetSecuredLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setSecuredLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Copies the Java string into C#, calls the override and copies the array back.
	/// </summary>
	static void n_SetSecuredLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_securedLog, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? securedLog = JNIEnv.GetString (native_securedLog, JniHandleOwnership.DoNotTransfer);
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetSecuredLog (securedLog, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setSecuredLog' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setSecuredLog", "(Ljava/lang/String;Lcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetSecuredLog_Ljava_lang_String_Lcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetSecuredLog (string? securedLog, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// Same string-setter shape as setLog, under a different Java method name.
		const string __id = "setSecuredLog.(Ljava/lang/String;Lcom/calberel/tracker/SetConfigCallback;[Z)V";
		IntPtr native_securedLog = JNIEnv.NewString (securedLog);
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_securedLog);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_securedLog);
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}
	}

	/// <summary>
	/// Connector for setSessionBackgroundDuration, which uses the int-setter shape.
	/// </summary>
	static Delegate GetSetSessionBackgroundDuration_ILcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setSessionBackgroundDuration_ILcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setSessionBackgroundDuration_ILcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_SetSessionBackgroundDuration_ILcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setSessionBackgroundDuration_ILcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Same unpacking as setCampaignLifetime, with the int passed through unchanged.
	/// </summary>
	static void n_SetSessionBackgroundDuration_ILcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, int duration, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetSessionBackgroundDuration (duration, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setSessionBackgroundDuration' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setSessionBackgroundDuration", "(ILcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetSessionBackgroundDuration_ILcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetSessionBackgroundDuration (int duration, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// The signature is (int, SetConfigCallback, boolean[]) with a void return.
		const string __id = "setSessionBackgroundDuration.(ILcom/calberel/tracker/SetConfigCallback;[Z)V";
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The int is forwarded as given; no range is checked here.
			__args [0] = new JniArgumentValue (duration);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}
	}

	/// <summary>
	/// Connector for setSiteId.
	/// </summary>
	static Delegate GetSetSiteId_ILcom_calberel_tracker_SetConfigCallback_arrayZHandler ()
	{
		if (cb_setSiteId_ILcom_calberel_tracker_SetConfigCallback_arrayZ == null)
			cb_setSiteId_ILcom_calberel_tracker_SetConfigCallback_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_SetSiteId_ILcom_calberel_tracker_SetConfigCallback_arrayZ);
		return cb_setSiteId_ILcom_calberel_tracker_SetConfigCallback_arrayZ;
	}

	/// <summary>
	/// Same int, callback and array unpacking as the other int setters.
	/// </summary>
	static void n_SetSiteId_ILcom_calberel_tracker_SetConfigCallback_arrayZ (IntPtr jnienv, IntPtr native__this, int siteId, IntPtr native_setConfigCallback, IntPtr native_sync)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_setConfigCallback, JniHandleOwnership.DoNotTransfer)!;
		bool[]? sync = (bool[]?) JNIEnv.GetArray (native_sync, JniHandleOwnership.DoNotTransfer, typeof (bool));
		__this.SetSiteId (siteId, setConfigCallback, sync);
		if (sync != null) {
			JNIEnv.CopyArray (sync, native_sync);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setSiteId' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.calberel.tracker.SetConfigCallback'] and parameter[3][@type='boolean[]']]"
	[global::Android.Runtime.Register ("setSiteId", "(ILcom/calberel/tracker/SetConfigCallback;[Z)V", "GetSetSiteId_ILcom_calberel_tracker_SetConfigCallback_arrayZHandler")]
	public virtual unsafe void SetSiteId (int siteId, global::Com.Calberel.Tracker.ISetConfigCallback? setConfigCallback, params bool[]? sync)
	{
		// The signature is (int, SetConfigCallback, boolean[]). Example: SetSiteId(42, cb, true)
		// sends 42, and after the call sync[0] holds whatever Java left in element 0.
		const string __id = "setSiteId.(ILcom/calberel/tracker/SetConfigCallback;[Z)V";
		IntPtr native_sync = JNIEnv.NewArray (sync);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The site id is passed as a plain JNI int.
			__args [0] = new JniArgumentValue (siteId);
			__args [1] = new JniArgumentValue ((setConfigCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setConfigCallback).Handle);
			__args [2] = new JniArgumentValue (native_sync);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (sync != null) {
				JNIEnv.CopyArray (native_sync, sync);
				JNIEnv.DeleteLocalRef (native_sync);
			}
			global::System.GC.KeepAlive (setConfigCallback);
			global::System.GC.KeepAlive (sync);
		}
	}

	/// <summary>
	/// Connector for setUserId, PPL_V: one string in, nothing returned.
	/// </summary>
	static Delegate GetSetUserId_Ljava_lang_String_Handler ()
	{
		if (cb_setUserId_Ljava_lang_String_ == null)
			cb_setUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserId_Ljava_lang_String_);
		return cb_setUserId_Ljava_lang_String_;
	}

	/// <summary>
	/// Copies the Java string into C# and calls the possibly overridden SetUserId.
	/// </summary>
	static void n_SetUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null Java string becomes a null C# value.
		string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
		__this.SetUserId (value);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setUserId", "(Ljava/lang/String;)V", "GetSetUserId_Ljava_lang_String_Handler")]
	public virtual unsafe void SetUserId (string? value)
	{
		// (String)V: one Java string and no return value.
		const string __id = "setUserId.(Ljava/lang/String;)V";
		// value becomes a Java string local reference, freed in finally.
		IntPtr native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	/// <summary>
	/// Connector for unsetParam, PPL_V.
	/// </summary>
	static Delegate GetUnsetParam_Ljava_lang_String_Handler ()
	{
		if (cb_unsetParam_Ljava_lang_String_ == null)
			cb_unsetParam_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnsetParam_Ljava_lang_String_);
		return cb_unsetParam_Ljava_lang_String_;
	}

	/// <summary>
	/// Copies the Java key into C# and calls the possibly overridden UnsetParam.
	/// </summary>
	static void n_UnsetParam_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
	{
		global::Com.Calberel.Tracker.Tracker __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		__this.UnsetParam (key);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='unsetParam' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("unsetParam", "(Ljava/lang/String;)V", "GetUnsetParam_Ljava_lang_String_Handler")]
	public virtual unsafe void UnsetParam (string? key)
	{
		// (String)V: one key and no return value, so unlike setParam it cannot be chained.
		const string __id = "unsetParam.(Ljava/lang/String;)V";
		IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_key);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
		}
	}
	/// <summary>
	/// Nested enum bound to Tracker$PluginKey; JNI names a nested Java class with a $ separator.
	/// </summary>
	[global::Android.Runtime.Register ("com/calberel/tracker/Tracker$PluginKey", DoNotGenerateAcw=true)]
	public sealed class PluginKey : global::Java.Lang.Enum {

		/// <summary>
		/// A separate lookup table for the enum class, so its static methods and fields resolve
		/// against Tracker$PluginKey and not Tracker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Tracker$PluginKey", typeof (PluginKey));

		/// <summary>
		/// The enum's own class handle. Inside this nested type it hides Tracker.class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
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
		/// Internal, so C# code cannot create constants; the runtime uses this constructor to wrap
		/// references that Java returns.
		/// </summary>
		internal PluginKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/calberel/tracker/Tracker$PluginKey;", "")]
		public static unsafe global::Com.Calberel.Tracker.Tracker.PluginKey ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/calberel/tracker/Tracker$PluginKey;";
			// The name becomes a Java string local reference, freed in finally. Java enum valueOf
			// matches constant names exactly and throws for a name that matches none, so
			// ValueOf("nuggad") returns Nuggad while an unknown name throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static call, with no instance; only the class held by _members is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The ! asserts non-null, because valueOf either returns a constant or throws.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker.PluginKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/calberel/tracker/Tracker$PluginKey;", "")]
		public static unsafe global::Com.Calberel.Tracker.Tracker.PluginKey[] Values ()
		{
			const string __id = "values.()[Lcom/calberel/tracker/Tracker$PluginKey;";
			// Java enum values() returns a new array on each call, in declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a C# PluginKey[] and, with TransferLocalRef,
			// releases the returned reference.
			return (global::Com.Calberel.Tracker.Tracker.PluginKey[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calberel.Tracker.Tracker.PluginKey));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker.PluginKey']/field[@name='nuggad']"
		[global::Android.Runtime.Register ("nuggad")]
		public static global::Com.Calberel.Tracker.Tracker.PluginKey Nuggad {
			// Reads the Java static field on every access, without caching; GetObject then returns
			// the already registered wrapper for that constant if there is one.
			get {
				// Field key of the form name.type: field nuggad of type Tracker$PluginKey.
				const string __id = "nuggad.Lcom/calberel/tracker/Tracker$PluginKey;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker.PluginKey> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}

	/// <summary>
	/// Nested enum bound to Tracker$OfflineMode and taken by SetOfflineMode; three constants are
	/// exposed below.
	/// </summary>
	[global::Android.Runtime.Register ("com/calberel/tracker/Tracker$OfflineMode", DoNotGenerateAcw=true)]
	public sealed class OfflineMode : global::Java.Lang.Enum {

		/// <summary>
		/// The enum class's own lookup table, separate from Tracker's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Tracker$OfflineMode", typeof (OfflineMode));

		internal new static IntPtr class_ref {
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
		/// Internal, as in PluginKey, so constants come only from Java.
		/// </summary>
		internal OfflineMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/calberel/tracker/Tracker$OfflineMode;", "")]
		public static unsafe global::Com.Calberel.Tracker.Tracker.OfflineMode ValueOf (string name)
		{
			// Valid names are the Java spellings always, never and required;
			// OfflineMode.ValueOf("always") returns Always.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/calberel/tracker/Tracker$OfflineMode;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker.OfflineMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/calberel/tracker/Tracker$OfflineMode;", "")]
		public static unsafe global::Com.Calberel.Tracker.Tracker.OfflineMode[] Values ()
		{
			// values() yields the constants in their Java declaration order.
			const string __id = "values.()[Lcom/calberel/tracker/Tracker$OfflineMode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Calberel.Tracker.Tracker.OfflineMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calberel.Tracker.Tracker.OfflineMode));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker.OfflineMode']/field[@name='always']"
		[global::Android.Runtime.Register ("always")]
		public static global::Com.Calberel.Tracker.Tracker.OfflineMode Always {
			// Each property fetches the Java static field again and wraps it.
			get {
				// Field key for the Java constant always.
				const string __id = "always.Lcom/calberel/tracker/Tracker$OfflineMode;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker.OfflineMode> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker.OfflineMode']/field[@name='never']"
		[global::Android.Runtime.Register ("never")]
		public static global::Com.Calberel.Tracker.Tracker.OfflineMode Never {
			// The never constant, fetched and wrapped the same way as Always.
			get {
				const string __id = "never.Lcom/calberel/tracker/Tracker$OfflineMode;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker.OfflineMode> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker.OfflineMode']/field[@name='required']"
		[global::Android.Runtime.Register ("required")]
		public static global::Com.Calberel.Tracker.Tracker.OfflineMode Required {
			// The required constant, fetched and wrapped the same way.
			get {
				const string __id = "required.Lcom/calberel/tracker/Tracker$OfflineMode;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker.OfflineMode> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}

	/// <summary>
	/// Nested enum bound to Tracker$IdentifierType and taken by SetIdentifierType.
	/// </summary>
	[global::Android.Runtime.Register ("com/calberel/tracker/Tracker$IdentifierType", DoNotGenerateAcw=true)]
	public sealed class IdentifierType : global::Java.Lang.Enum {

		/// <summary>
		/// The enum class's own lookup table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Tracker$IdentifierType", typeof (IdentifierType));

		internal new static IntPtr class_ref {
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
		/// Internal, so constants come only from Java.
		/// </summary>
		internal IdentifierType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/calberel/tracker/Tracker$IdentifierType;", "")]
		public static unsafe global::Com.Calberel.Tracker.Tracker.IdentifierType ValueOf (string name)
		{
			// ValueOf expects the Java spellings advertisingId, androidId or UUID; the C# spelling
			// "Uuid" matches none of them and throws.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/calberel/tracker/Tracker$IdentifierType;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker.IdentifierType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/calberel/tracker/Tracker$IdentifierType;", "")]
		public static unsafe global::Com.Calberel.Tracker.Tracker.IdentifierType[] Values ()
		{
			// Returns every IdentifierType constant in Java declaration order.
			const string __id = "values.()[Lcom/calberel/tracker/Tracker$IdentifierType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Calberel.Tracker.Tracker.IdentifierType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calberel.Tracker.Tracker.IdentifierType));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker.IdentifierType']/field[@name='advertisingId']"
		[global::Android.Runtime.Register ("advertisingId")]
		public static global::Com.Calberel.Tracker.Tracker.IdentifierType AdvertisingId {
			// The advertisingId constant, fetched from its Java static field.
			get {
				const string __id = "advertisingId.Lcom/calberel/tracker/Tracker$IdentifierType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker.IdentifierType> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker.IdentifierType']/field[@name='androidId']"
		[global::Android.Runtime.Register ("androidId")]
		public static global::Com.Calberel.Tracker.Tracker.IdentifierType AndroidId {
			// The androidId constant, fetched the same way.
			get {
				const string __id = "androidId.Lcom/calberel/tracker/Tracker$IdentifierType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker.IdentifierType> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker.IdentifierType']/field[@name='UUID']"
		[global::Android.Runtime.Register ("UUID")]
		public static global::Com.Calberel.Tracker.Tracker.IdentifierType Uuid {
			// The C# name Uuid maps to the Java field UUID, as the Register attribute and the key
			// below show.
			get {
				// The field key uses the Java spelling UUID; the C# casing would fail the lookup.
				const string __id = "UUID.Lcom/calberel/tracker/Tracker$IdentifierType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker.IdentifierType> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
