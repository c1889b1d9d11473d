/*
 * Exposes a Java publisher-ad object to C# as a wrapper whose string fields (advertiser, campaign,
 * creation, detailed and general placement, format, url, variant), an action and a custom-objects
 * holder are read and written through JNI calls on the underlying Java instance. Each getter and
 * setter looks up its Java method in the shared static _members table by a name-plus-signature key
 * and invokes it on this object's Java reference. Setters return a Publisher wrapper for whatever
 * the Java setter returns, which allows chained calls. Each member is paired with a cached
 * delegate and an n_ callback, so that when Java calls that method on a managed subclass, a C#
 * override can answer. Instances are only built around an existing Java reference through the
 * protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker;

/// <summary>
/// <para>Class containing all elements required to provide information about a Publisher Ad operation <c> com.calberel.tracker.Publisher</c> </para>
/// </summary>
[global::Android.Runtime.Register ("com/calberel/tracker/Publisher", DoNotGenerateAcw=true)]
public class Publisher : global::Com.Calberel.Tracker.OnAppAd {
	/// <summary>
	/// Binds to the Java class named in the Register attribute and serves as the lookup table for
	/// every method key below. Being static, it is shared by all Publisher instances, and a
	/// subclass declares its own so that its lookups resolve against its own Java class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Publisher", typeof (Publisher));

	/// <summary>
	/// Hides the base class's class_ref with the JNI class handle of this exact Java class, taken
	/// from _members, for code that needs the raw class reference of this type rather than of
	/// OnAppAd.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning this class's own members makes method lookups resolve against
	/// com/calberel/tracker/Publisher. A subclass that reused the base's members would look methods
	/// up on the wrong Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Gives the Java.Lang.Object base the class handle of this binding instead of the base's, so
	/// base logic that depends on the declaring Java class sees Publisher.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Pairs with ThresholdClass: the managed type bound to the same Java class, read from _members
	/// so that both values always come from the one binding.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists; transfer tells the base whether this wrapper takes
	/// ownership of the passed reference. No public constructor is declared, so Publisher instances
	/// reach C# from Java, for example as the results of the setters below.
	/// </summary>
	protected Publisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Caches the delegate for getAdvertiserId so it is built only once; it stays null until the
	/// runtime first asks for the handler.
	/// </summary>
	static Delegate? cb_getAdvertiserId;
#pragma warning disable 0169
	/// <summary>
	/// Named as the third argument of the Register attribute on AdvertiserId, so the runtime finds
	/// it by that name when it needs a native entry point for Java calls of getAdvertiserId on a
	/// managed subclass.
	/// </summary>
	static Delegate GetGetAdvertiserIdHandler ()
	{
		// Built on first request and reused after that; CreateDelegate wraps n_GetAdvertiserId for
		// calls that arrive from Java, and the cast fixes its shape as env plus this, returning an
		// object reference.
		if (cb_getAdvertiserId is null)
			cb_getAdvertiserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvertiserId);
		return cb_getAdvertiserId;
	}

	/// <summary>
	/// Java-to-managed entry point: jnienv and native__this are raw JNI values supplied by the Java
	/// caller, not managed objects.
	/// </summary>
	static IntPtr n_GetAdvertiserId (IntPtr jnienv, IntPtr native__this)
	{
		// Finds the managed wrapper for the calling Java object without taking ownership of the
		// caller's reference, reads the virtual AdvertiserId so that an override runs, and returns
		// the text to Java as a new Java string reference.
		return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AdvertiserId);
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Getter of the advertiser identifier </para>
	/// </summary>
	public virtual unsafe string? AdvertiserId {
		// Links this getter to the Java method getAdvertiserId with JNI signature
		// ()Ljava/lang/String;, meaning no parameters and a String result, and names the handler
		// method above.
		[Register ("getAdvertiserId", "()Ljava/lang/String;", "GetGetAdvertiserIdHandler")]
		get {
			// Lookup key for _members: Java method name, a dot, then the JNI signature. It has to
			// match the Java method exactly, or the lookup fails only when the getter is first
			// used.
			const string __id = "getAdvertiserId.()Ljava/lang/String;";

			try {
				// Calls the Java getter on this object with no arguments. GetString turns the
				// returned local reference into a C# string and, because of TransferLocalRef,
				// releases that reference afterwards, so repeated reads do not pile up local
				// references.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Same caching pattern as cb_getAdvertiserId, here for the Java method getCampaignId.
	/// </summary>
	static Delegate? cb_getCampaignId;
#pragma warning disable 0169
	static Delegate GetGetCampaignIdHandler ()
	{
		if (cb_getCampaignId is null)
			cb_getCampaignId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCampaignId);
		return cb_getCampaignId;
	}

	/// <summary>
	/// Runs when Java calls getCampaignId on a managed subclass; the virtual CampaignId supplies
	/// the value, which goes back as a new Java string.
	/// </summary>
	static IntPtr n_GetCampaignId (IntPtr jnienv, IntPtr native__this)
	{
		return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CampaignId);
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Getter of the campaign identifier </para>
	/// </summary>
	public virtual unsafe string? CampaignId {
		[Register ("getCampaignId", "()Ljava/lang/String;", "GetGetCampaignIdHandler")]
		get {
			// Same key form as for getAdvertiserId: name, dot, JNI signature with no parameters
			// and a String result.
			const string __id = "getCampaignId.()Ljava/lang/String;";

			try {
				// Reads the campaign identifier through the Java getter; the returned reference is
				// released once it is converted.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Delegate cache for getCreation, filled on the first call of GetGetCreationHandler.
	/// </summary>
	static Delegate? cb_getCreation;
#pragma warning disable 0169
	static Delegate GetGetCreationHandler ()
	{
		if (cb_getCreation is null)
			cb_getCreation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreation);
		return cb_getCreation;
	}

	/// <summary>
	/// Java-side calls of getCreation on a managed subclass land here and are answered by the
	/// virtual Creation property.
	/// </summary>
	static IntPtr n_GetCreation (IntPtr jnienv, IntPtr native__this)
	{
		return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Creation);
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Getter of the creation identifier </para>
	/// </summary>
	public virtual unsafe string? Creation {
		[Register ("getCreation", "()Ljava/lang/String;", "GetGetCreationHandler")]
		get {
			const string __id = "getCreation.()Ljava/lang/String;";

			try {
				// Like the other getters, asks Java on every read; nothing is cached on the
				// managed side, so a value set from Java is seen at once.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Delegate cache for getDetailedPlacement, used only when the runtime registers the handler
	/// for a managed subclass.
	/// </summary>
	static Delegate? cb_getDetailedPlacement;
#pragma warning disable 0169
	static Delegate GetGetDetailedPlacementHandler ()
	{
		if (cb_getDetailedPlacement is null)
			cb_getDetailedPlacement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDetailedPlacement);
		return cb_getDetailedPlacement;
	}

	static IntPtr n_GetDetailedPlacement (IntPtr jnienv, IntPtr native__this)
	{
		// Converts the managed DetailedPlacement result into a fresh Java string for the Java
		// caller.
		return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DetailedPlacement);
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Getter of the detailed placement </para>
	/// </summary>
	public virtual unsafe string? DetailedPlacement {
		[Register ("getDetailedPlacement", "()Ljava/lang/String;", "GetGetDetailedPlacementHandler")]
		get {
			const string __id = "getDetailedPlacement.()Ljava/lang/String;";

			try {
				// Invokes getDetailedPlacement on the Java peer and frees the returned local
				// reference after conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Delegate cache for getFormat, filled on first use of GetGetFormatHandler.
	/// </summary>
	static Delegate? cb_getFormat;
#pragma warning disable 0169
	static Delegate GetGetFormatHandler ()
	{
		if (cb_getFormat is null)
			cb_getFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormat);
		return cb_getFormat;
	}

	static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
	{
		// Answers Java calls of getFormat from the virtual Format property, returning a new Java
		// string.
		return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Format);
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Getter of the format </para>
	/// </summary>
	public virtual unsafe string? Format {
		[Register ("getFormat", "()Ljava/lang/String;", "GetGetFormatHandler")]
		get {
			const string __id = "getFormat.()Ljava/lang/String;";

			try {
				// Invokes getFormat on the Java peer; the result is converted and its local
				// reference freed.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Delegate cache for getGeneralPlacement.
	/// </summary>
	static Delegate? cb_getGeneralPlacement;
#pragma warning disable 0169
	static Delegate GetGetGeneralPlacementHandler ()
	{
		if (cb_getGeneralPlacement is null)
			cb_getGeneralPlacement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeneralPlacement);
		return cb_getGeneralPlacement;
	}

	static IntPtr n_GetGeneralPlacement (IntPtr jnienv, IntPtr native__this)
	{
		// Answers Java calls of getGeneralPlacement from the virtual GeneralPlacement property.
		return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GeneralPlacement);
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Getter of the general placement </para>
	/// </summary>
	public virtual unsafe string? GeneralPlacement {
		[Register ("getGeneralPlacement", "()Ljava/lang/String;", "GetGetGeneralPlacementHandler")]
		get {
			const string __id = "getGeneralPlacement.()Ljava/lang/String;";

			try {
				// Reads the general placement through the Java getter and releases the returned
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Delegate cache for getUrl.
	/// </summary>
	static Delegate? cb_getUrl;
#pragma warning disable 0169
	static Delegate GetGetUrlHandler ()
	{
		if (cb_getUrl is null)
			cb_getUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);
		return cb_getUrl;
	}

	static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
	{
		// Answers Java calls of getUrl from the virtual Url property, returned as a new Java
		// string.
		return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Url);
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Getter of the url </para>
	/// </summary>
	public virtual unsafe string? Url {
		[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
		get {
			const string __id = "getUrl.()Ljava/lang/String;";

			try {
				// Reads the url through the Java getter; the value is returned as the Java side
				// holds it, with no parsing or checking here.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Delegate cache for getVariant.
	/// </summary>
	static Delegate? cb_getVariant;
#pragma warning disable 0169
	static Delegate GetGetVariantHandler ()
	{
		if (cb_getVariant is null)
			cb_getVariant = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVariant);
		return cb_getVariant;
	}

	static IntPtr n_GetVariant (IntPtr jnienv, IntPtr native__this)
	{
		// Answers Java calls of getVariant from the virtual Variant property.
		return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Variant);
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Getter of the variant </para>
	/// </summary>
	public virtual unsafe string? Variant {
		[Register ("getVariant", "()Ljava/lang/String;", "GetGetVariantHandler")]
		get {
			const string __id = "getVariant.()Ljava/lang/String;";

			try {
				// Reads the variant through the Java getter and frees the returned local
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Delegate cache for the Java method CustomObjects, which unlike the getters is bound as a C#
	/// method rather than a property.
	/// </summary>
	static Delegate? cb_CustomObjects;
#pragma warning disable 0169
	static Delegate GetCustomObjectsHandler ()
	{
		if (cb_CustomObjects is null)
			cb_CustomObjects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CustomObjects);
		return cb_CustomObjects;
	}

	static IntPtr n_CustomObjects (IntPtr jnienv, IntPtr native__this)
	{
		// Returns the managed CustomObjects result to Java; ToLocalJniHandle hands back a new
		// local reference to that object's Java peer, which Java receives as the method's return
		// value.
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CustomObjects ());
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Getter of the additional informations that you can add to the hit </para>
	/// </summary>
	/// <returns>
	/// <para> Get additional informations for hit </para>
	/// </returns>
	[Register ("CustomObjects", "()Lcom/calberel/tracker/CustomObjects;", "GetCustomObjectsHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.CustomObjects? CustomObjects ()
	{
		// The Java method is named CustomObjects itself, not getCustomObjects; its signature takes
		// nothing and returns a CustomObjects Java object.
		const string __id = "CustomObjects.()Lcom/calberel/tracker/CustomObjects;";

		try {
			// GetObject turns the returned reference into a CustomObjects wrapper, reusing a
			// managed peer already registered for that Java object or creating one, and releases
			// the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomObjects> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	/// <summary>
	/// Delegate cache for setAction; its cast uses the _JniMarshal_PPL_L shape, env plus this plus
	/// one object argument, returning an object.
	/// </summary>
	static Delegate? cb_setAction_Lcom_calberel_tracker_OnAppAd_Action_;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on SetAction, so the runtime looks it up by that name.
	/// </summary>
	static Delegate GetSetAction_Lcom_calberel_tracker_OnAppAd_Action_Handler ()
	{
		if (cb_setAction_Lcom_calberel_tracker_OnAppAd_Action_ is null)
			cb_setAction_Lcom_calberel_tracker_OnAppAd_Action_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAction_Lcom_calberel_tracker_OnAppAd_Action_);
		return cb_setAction_Lcom_calberel_tracker_OnAppAd_Action_;
	}

	/// <summary>
	/// Java-to-managed entry for setAction: the Action argument arrives as a raw reference owned by
	/// the Java caller.
	/// </summary>
	static IntPtr n_SetAction_Lcom_calberel_tracker_OnAppAd_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
	{
		// Resolves the managed Publisher behind the Java this without taking over its reference.
		global::Com.Calberel.Tracker.Publisher __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming Action without owning its reference; a null reference yields a null
		// action that is passed on unchanged.
		global::Com.Calberel.Tracker.OnAppAd.Action? action = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OnAppAd.Action> (native_action, JniHandleOwnership.DoNotTransfer);
		// Calls the virtual SetAction so an override runs, and returns its Publisher result to
		// Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.SetAction (action));
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Setter of type of event </para>
	/// </summary>
	/// <returns>
	/// <para> The publisher object </para>
	/// </returns>
	/// <param name="action">
	/// <para> Type of event </para>
	/// </param>
	[Register ("setAction", "(Lcom/calberel/tracker/OnAppAd$Action;)Lcom/calberel/tracker/Publisher;", "GetSetAction_Lcom_calberel_tracker_OnAppAd_Action_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Publisher? SetAction (global::Com.Calberel.Tracker.OnAppAd.Action? action)
	{
		// JNI signature: takes the nested Java class OnAppAd$Action and returns a Publisher.
		const string __id = "setAction.(Lcom/calberel/tracker/OnAppAd$Action;)Lcom/calberel/tracker/Publisher;";
		try {
			// One-slot argument buffer on the stack, so the call needs no heap allocation for its
			// arguments.
			var __args = stackalloc JniArgumentValue [1];
			// A null action goes to Java as a null reference; otherwise the wrapper's own handle
			// is passed, so no new reference is made and none has to be freed afterwards.
			__args [0] = new JniArgumentValue ((action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);

			// Wraps the Publisher returned by the Java setter and frees the returned local
			// reference; when Java returns this same object, GetObject finds the wrapper that
			// already exists.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the action wrapper reachable until the Java call has finished; without it the
			// collector could finalize the wrapper and release the handle that __args still
			// carries.
			global::System.GC.KeepAlive (action);
		}
	}

	/// <summary>
	/// Delegate cache for setAdvertiserId, created on the first call of its handler getter.
	/// </summary>
	static Delegate? cb_setAdvertiserId_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetAdvertiserId_Ljava_lang_String_Handler ()
	{
		if (cb_setAdvertiserId_Ljava_lang_String_ is null)
			cb_setAdvertiserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdvertiserId_Ljava_lang_String_);
		return cb_setAdvertiserId_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed entry for setAdvertiserId: the String argument arrives as a raw reference.
	/// </summary>
	static IntPtr n_SetAdvertiserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_advertiserId)
	{
		global::Com.Calberel.Tracker.Publisher __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java String into a C# string without taking its reference, since that
		// reference belongs to the Java caller.
		string? advertiserId = global::Android.Runtime.JNIEnv.GetString (native_advertiserId, JniHandleOwnership.DoNotTransfer);
		// Runs the virtual SetAdvertiserId and hands its Publisher result back to Java as a new
		// local reference.
		return JNIEnv.ToLocalJniHandle (__this.SetAdvertiserId (advertiserId));
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Setter of the advertiser identifier </para>
	/// </summary>
	/// <returns>
	/// <para> The publisher object </para>
	/// </returns>
	/// <param name="advertiserId">
	/// <para> Advertiser identifier </para>
	/// </param>
	[Register ("setAdvertiserId", "(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;", "GetSetAdvertiserId_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Publisher? SetAdvertiserId (string? advertiserId)
	{
		// JNI signature: one String parameter, Publisher result; the same shape is used by every
		// string setter below.
		const string __id = "setAdvertiserId.(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;";
		// Creates a new Java string from the argument; this local reference belongs to this method
		// and has to be freed by it.
		IntPtr native_advertiserId = JNIEnv.NewString (advertiserId);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_advertiserId);
			// Invokes the Java setter with that string and wraps the returned Publisher, releasing
			// the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string in finally, so the local reference is released even when
			// the Java call throws; without this, each call would leave one reference behind.
			JNIEnv.DeleteLocalRef (native_advertiserId);
		}
	}

	/// <summary>
	/// Delegate cache for setCampaignId.
	/// </summary>
	static Delegate? cb_setCampaignId_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetCampaignId_Ljava_lang_String_Handler ()
	{
		if (cb_setCampaignId_Ljava_lang_String_ is null)
			cb_setCampaignId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCampaignId_Ljava_lang_String_);
		return cb_setCampaignId_Ljava_lang_String_;
	}

	static IntPtr n_SetCampaignId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaignId)
	{
		global::Com.Calberel.Tracker.Publisher __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the campaign identifier sent by Java without taking over its reference.
		string? campaignId = global::Android.Runtime.JNIEnv.GetString (native_campaignId, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetCampaignId (campaignId));
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Setter of the campaign identifier </para>
	/// </summary>
	/// <returns>
	/// <para> The publisher object </para>
	/// </returns>
	/// <param name="campaignId">
	/// <para> Campaign identifier </para>
	/// </param>
	[Register ("setCampaignId", "(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;", "GetSetCampaignId_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Publisher? SetCampaignId (string? campaignId)
	{
		const string __id = "setCampaignId.(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;";
		// New local Java string for the argument, freed in the finally block below.
		IntPtr native_campaignId = JNIEnv.NewString (campaignId);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_campaignId);
			// Calls setCampaignId on the Java peer and wraps the Publisher it returns.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Releases the argument string whether or not the Java call succeeded.
			JNIEnv.DeleteLocalRef (native_campaignId);
		}
	}

	/// <summary>
	/// Delegate cache for setCreation.
	/// </summary>
	static Delegate? cb_setCreation_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetCreation_Ljava_lang_String_Handler ()
	{
		if (cb_setCreation_Ljava_lang_String_ is null)
			cb_setCreation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCreation_Ljava_lang_String_);
		return cb_setCreation_Ljava_lang_String_;
	}

	static IntPtr n_SetCreation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creation)
	{
		global::Com.Calberel.Tracker.Publisher __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? creation = global::Android.Runtime.JNIEnv.GetString (native_creation, JniHandleOwnership.DoNotTransfer);
		// Runs the virtual SetCreation so a managed override sees Java's call, and returns its
		// result to Java.
		return JNIEnv.ToLocalJniHandle (__this.SetCreation (creation));
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Setter of the creation identifier </para>
	/// </summary>
	/// <returns>
	/// <para> The publisher Object </para>
	/// </returns>
	/// <param name="creation">
	/// <para> Creation identifier </para>
	/// </param>
	[Register ("setCreation", "(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;", "GetSetCreation_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Publisher? SetCreation (string? creation)
	{
		const string __id = "setCreation.(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;";
		// New local Java string for the creation identifier; ownership stays here until the
		// finally block.
		IntPtr native_creation = JNIEnv.NewString (creation);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_creation);
			// Calls setCreation on the Java peer and wraps the returned Publisher.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Releases the argument reference, also on failure.
			JNIEnv.DeleteLocalRef (native_creation);
		}
	}

	/// <summary>
	/// Delegate cache for setDetailedPlacement.
	/// </summary>
	static Delegate? cb_setDetailedPlacement_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetDetailedPlacement_Ljava_lang_String_Handler ()
	{
		if (cb_setDetailedPlacement_Ljava_lang_String_ is null)
			cb_setDetailedPlacement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDetailedPlacement_Ljava_lang_String_);
		return cb_setDetailedPlacement_Ljava_lang_String_;
	}

	static IntPtr n_SetDetailedPlacement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_detailedPlacement)
	{
		global::Com.Calberel.Tracker.Publisher __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? detailedPlacement = global::Android.Runtime.JNIEnv.GetString (native_detailedPlacement, JniHandleOwnership.DoNotTransfer);
		// Forwards Java's setDetailedPlacement call to the virtual SetDetailedPlacement and
		// returns its result as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.SetDetailedPlacement (detailedPlacement));
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Setter of the detailed placement </para>
	/// </summary>
	/// <returns>
	/// <para> The publisher Object </para>
	/// </returns>
	/// <param name="detailedPlacement">
	/// <para> Detailed placement </para>
	/// </param>
	[Register ("setDetailedPlacement", "(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;", "GetSetDetailedPlacement_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Publisher? SetDetailedPlacement (string? detailedPlacement)
	{
		const string __id = "setDetailedPlacement.(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;";
		// Converts the detailed placement to a new Java string owned by this call.
		IntPtr native_detailedPlacement = JNIEnv.NewString (detailedPlacement);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_detailedPlacement);
			// Invokes setDetailedPlacement with the string and wraps the Publisher returned.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string in every case.
			JNIEnv.DeleteLocalRef (native_detailedPlacement);
		}
	}

	/// <summary>
	/// Delegate cache for setFormat.
	/// </summary>
	static Delegate? cb_setFormat_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetFormat_Ljava_lang_String_Handler ()
	{
		if (cb_setFormat_Ljava_lang_String_ is null)
			cb_setFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFormat_Ljava_lang_String_);
		return cb_setFormat_Ljava_lang_String_;
	}

	static IntPtr n_SetFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format)
	{
		global::Com.Calberel.Tracker.Publisher __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? format = global::Android.Runtime.JNIEnv.GetString (native_format, JniHandleOwnership.DoNotTransfer);
		// Forwards Java's setFormat call to the virtual SetFormat and returns its result.
		return JNIEnv.ToLocalJniHandle (__this.SetFormat (format));
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Setter for the format </para>
	/// </summary>
	/// <returns>
	/// <para> The publisher Object </para>
	/// </returns>
	/// <param name="format">
	/// <para> Format </para>
	/// </param>
	[Register ("setFormat", "(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;", "GetSetFormat_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Publisher? SetFormat (string? format)
	{
		const string __id = "setFormat.(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;";
		// New local Java string for the format, released below.
		IntPtr native_format = JNIEnv.NewString (format);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_format);
			// Invokes setFormat and wraps the returned Publisher.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string even if setFormat throws.
			JNIEnv.DeleteLocalRef (native_format);
		}
	}

	/// <summary>
	/// Delegate cache for setGeneralPlacement.
	/// </summary>
	static Delegate? cb_setGeneralPlacement_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetGeneralPlacement_Ljava_lang_String_Handler ()
	{
		if (cb_setGeneralPlacement_Ljava_lang_String_ is null)
			cb_setGeneralPlacement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetGeneralPlacement_Ljava_lang_String_);
		return cb_setGeneralPlacement_Ljava_lang_String_;
	}

	static IntPtr n_SetGeneralPlacement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_generalPlacement)
	{
		global::Com.Calberel.Tracker.Publisher __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? generalPlacement = global::Android.Runtime.JNIEnv.GetString (native_generalPlacement, JniHandleOwnership.DoNotTransfer);
		// Forwards Java's setGeneralPlacement call to the virtual SetGeneralPlacement.
		return JNIEnv.ToLocalJniHandle (__this.SetGeneralPlacement (generalPlacement));
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Setter of the general placement </para>
	/// </summary>
	/// <returns>
	/// <para> The publisher Object </para>
	/// </returns>
	/// <param name="generalPlacement">
	/// <para> General placement </para>
	/// </param>
	[Register ("setGeneralPlacement", "(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;", "GetSetGeneralPlacement_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Publisher? SetGeneralPlacement (string? generalPlacement)
	{
		const string __id = "setGeneralPlacement.(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;";
		// New local Java string for the general placement.
		IntPtr native_generalPlacement = JNIEnv.NewString (generalPlacement);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_generalPlacement);
			// Invokes setGeneralPlacement and wraps the returned Publisher.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string in every case.
			JNIEnv.DeleteLocalRef (native_generalPlacement);
		}
	}

	/// <summary>
	/// Delegate cache for setUrl.
	/// </summary>
	static Delegate? cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetUrl_Ljava_lang_String_Handler ()
	{
		if (cb_setUrl_Ljava_lang_String_ is null)
			cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetUrl_Ljava_lang_String_);
		return cb_setUrl_Ljava_lang_String_;
	}

	static IntPtr n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
	{
		global::Com.Calberel.Tracker.Publisher __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the url sent by Java into a C# string; the text is passed on as is, without
		// parsing.
		string? url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetUrl (url));
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Setter of the url </para>
	/// </summary>
	/// <returns>
	/// <para> The publisher Object </para>
	/// </returns>
	/// <param name="url">
	/// <para> Url </para>
	/// </param>
	[Register ("setUrl", "(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;", "GetSetUrl_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Publisher? SetUrl (string? url)
	{
		const string __id = "setUrl.(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;";
		// New local Java string for the url, freed in the finally block.
		IntPtr native_url = JNIEnv.NewString (url);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_url);
			// Invokes setUrl and wraps the returned Publisher.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string even if setUrl throws.
			JNIEnv.DeleteLocalRef (native_url);
		}
	}

	/// <summary>
	/// Delegate cache for setVariant, the last of the string setters.
	/// </summary>
	static Delegate? cb_setVariant_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetVariant_Ljava_lang_String_Handler ()
	{
		if (cb_setVariant_Ljava_lang_String_ is null)
			cb_setVariant_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetVariant_Ljava_lang_String_);
		return cb_setVariant_Ljava_lang_String_;
	}

	static IntPtr n_SetVariant_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_variant)
	{
		global::Com.Calberel.Tracker.Publisher __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? variant = global::Android.Runtime.JNIEnv.GetString (native_variant, JniHandleOwnership.DoNotTransfer);
		// Forwards Java's setVariant call to the virtual SetVariant and returns its result.
		return JNIEnv.ToLocalJniHandle (__this.SetVariant (variant));
	}
#pragma warning restore 0169

	/// <summary>
	/// <para>Setter of the variant </para>
	/// </summary>
	/// <returns>
	/// <para> The publisher object </para>
	/// </returns>
	/// <param name="variant">
	/// <para> Variant </para>
	/// </param>
	[Register ("setVariant", "(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;", "GetSetVariant_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Calberel.Tracker.Publisher? SetVariant (string? variant)
	{
		const string __id = "setVariant.(Ljava/lang/String;)Lcom/calberel/tracker/Publisher;";
		// New local Java string for the variant, released below.
		IntPtr native_variant = JNIEnv.NewString (variant);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_variant);
			// Invokes setVariant and wraps the returned Publisher.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publisher> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string in every case.
			JNIEnv.DeleteLocalRef (native_variant);
		}
	}

}
