/*
 * Makes Java classes of the com.calberel.tracker package usable from C#, with one peer type per
 * Java class that wraps a Java object handle and forwards each call over JNI. Calls from C# go
 * through the class's static JniPeerMembers table, which looks up a Java method by a
 * name-plus-signature key, invokes it on this object and wraps any returned object as a managed
 * peer. Calls from Java come back through the static n_ callbacks. A Register attribute names a
 * handler getter, which lazily builds a delegate that JNI can call; the delegate finds the managed
 * peer and calls its virtual C# member, so managed overrides are reached from Java. Each class
 * keeps its own members table and cached delegates, shared by all of its instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Calberel.Tracker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayer']"
	[global::Android.Runtime.Register ("com/calberel/tracker/MediaPlayer", DoNotGenerateAcw=true)]
	public class MediaPlayer : global::Java.Lang.Object {
		/// <summary>
		/// Binds this managed type to the Java class com/calberel/tracker/MediaPlayer. The name
		/// must equal the one in the Register attribute, because every __id below is looked up
		/// against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/MediaPlayer", typeof (MediaPlayer));

		/// <summary>
		/// Returns the JNI class reference held by the shared members table. It is declared new so
		/// that MediaPlayer.class_ref gives this Java class rather than the one inherited from
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's members table, so lookups the base makes
		/// for this instance resolve against com/calberel/tracker/MediaPlayer rather than
		/// java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base type this class's Java class handle. The base uses it together with
		/// ThresholdType when a managed subclass calls into Java, to pick between virtual and
		/// non-virtual invocation.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that _members was built for. An instance whose runtime type differs
		/// from it is a managed subclass of MediaPlayer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer tells the peer whether it takes over that
		/// reference. For example, TransferLocalRef makes it release the caller's local reference
		/// once it holds its own. No public constructor is declared, so instances come from calls
		/// that return a MediaPlayer or from the runtime wrapping a handle.
		/// </summary>
		protected MediaPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the marshalling delegate for getPlayerId after its first request, so later
		/// registrations reuse the same delegate.
		/// </summary>
		static Delegate? cb_getPlayerId;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on PlayerId. When native methods are registered for a
		/// managed subclass, the runtime calls this to get the function that Java's getPlayerId
		/// should reach. The null check has no lock, so concurrent first calls may each build a
		/// delegate, and the last one assigned is kept.
		/// </summary>
		static Delegate GetGetPlayerIdHandler ()
		{
			if (cb_getPlayerId is null)
				cb_getPlayerId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPlayerId);
			return cb_getPlayerId;
		}

		/// <summary>
		/// Entry point from Java: receives the JNI environment and the Java this, and reads the
		/// virtual PlayerId. A C# override of PlayerId therefore supplies the value that Java sees.
		/// </summary>
		static int n_GetPlayerId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the caller's native frame.
			// GetObject returns the peer already registered for this Java object, or creates one
			// through the protected constructor.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PlayerId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only from C#: changing the id goes through SetPlayerId, which maps to a different
		/// Java method.
		/// </summary>
		public unsafe virtual int PlayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayer']/method[@name='getPlayerId' and count(parameter)=0]"
			[Register ("getPlayerId", "()I", "GetGetPlayerIdHandler")]
			get {
				const string __id = "getPlayerId.()I";
				// A null argument pointer is passed because the method takes no parameters. When
				// the instance is a managed subclass, the members table invokes the Java method
				// non-virtually, so base.PlayerId does not loop back into the override through
				// n_GetPlayerId.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same lazy-delegate pattern as for getPlayerId. _JniMarshal_PP_L describes two pointer
		/// arguments (environment and this) and an object-reference result.
		/// </summary>
		static Delegate? cb_Audios;
#pragma warning disable 0169
		static Delegate GetAudiosHandler ()
		{
			if (cb_Audios is null)
				cb_Audios = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Audios);
			return cb_Audios;
		}

		static IntPtr n_Audios (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed result into a new local reference for Java to receive as the
			// return value. A null result becomes a zero handle, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.Audios ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayer']/method[@name='Audios' and count(parameter)=0]"
		[Register ("Audios", "()Lcom/calberel/tracker/Audios;", "GetAudiosHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Audios Audios ()
		{
			// In the signature, L...; names an object type, so ()Lcom/calberel/tracker/Audios; is
			// a call with no arguments that returns an Audios.
			const string __id = "Audios.()Lcom/calberel/tracker/Audios;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The call returns a local reference. TransferLocalRef lets GetObject take it over and
			// release it, so it does not pile up in the current JNI frame. If a peer already
			// exists for that Java object it is reused, and a null Java result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audios> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_LiveAudios;
#pragma warning disable 0169
		static Delegate GetLiveAudiosHandler ()
		{
			if (cb_LiveAudios is null)
				cb_LiveAudios = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LiveAudios);
			return cb_LiveAudios;
		}

		static IntPtr n_LiveAudios (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same reverse path as n_Audios: the virtual LiveAudios() produces the object, which
			// is returned to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.LiveAudios ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayer']/method[@name='LiveAudios' and count(parameter)=0]"
		[Register ("LiveAudios", "()Lcom/calberel/tracker/LiveAudios;", "GetLiveAudiosHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudios LiveAudios ()
		{
			// Same call shape as Audios, but the return class in the key must be LiveAudios. If
			// the key does not match a method of the Java class, resolving it throws at the first
			// call.
			const string __id = "LiveAudios.()Lcom/calberel/tracker/LiveAudios;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudios> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_LiveVideos;
#pragma warning disable 0169
		static Delegate GetLiveVideosHandler ()
		{
			if (cb_LiveVideos is null)
				cb_LiveVideos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LiveVideos);
			return cb_LiveVideos;
		}

		static IntPtr n_LiveVideos (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LiveVideos ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayer']/method[@name='LiveVideos' and count(parameter)=0]"
		[Register ("LiveVideos", "()Lcom/calberel/tracker/LiveVideos;", "GetLiveVideosHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveVideos LiveVideos ()
		{
			// Key for LiveVideos; the pattern matches Audios, with the result wrapped as a
			// LiveVideos peer.
			const string __id = "LiveVideos.()Lcom/calberel/tracker/LiveVideos;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideos> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_Videos;
#pragma warning disable 0169
		static Delegate GetVideosHandler ()
		{
			if (cb_Videos is null)
				cb_Videos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Videos);
			return cb_Videos;
		}

		static IntPtr n_Videos (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Videos ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayer']/method[@name='Videos' and count(parameter)=0]"
		[Register ("Videos", "()Lcom/calberel/tracker/Videos;", "GetVideosHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Videos Videos ()
		{
			// Key for Videos; only the method name and return class differ from the other
			// no-argument object getters above.
			const string __id = "Videos.()Lcom/calberel/tracker/Videos;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Videos> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// _JniMarshal_PPI_L describes environment, this, one int argument and an object result,
		/// which is the shape of setPlayerId.
		/// </summary>
		static Delegate? cb_setPlayerId_I;
#pragma warning disable 0169
		static Delegate GetSetPlayerId_IHandler ()
		{
			if (cb_setPlayerId_I is null)
				cb_setPlayerId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetPlayerId_I);
			return cb_setPlayerId_I;
		}

		static IntPtr n_SetPlayerId_I (IntPtr jnienv, IntPtr native__this, int playerId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int arrives by value from Java and is passed on unchanged. The MediaPlayer
			// returned by the virtual SetPlayerId goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetPlayerId (playerId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayer']/method[@name='setPlayerId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPlayerId", "(I)Lcom/calberel/tracker/MediaPlayer;", "GetSetPlayerId_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.MediaPlayer SetPlayerId (int playerId)
		{
			// (I)Lcom/calberel/tracker/MediaPlayer; takes an int and returns a MediaPlayer, so
			// calls can be written as a chain such as players.Add().SetPlayerId(7).
			const string __id = "setPlayerId.(I)Lcom/calberel/tracker/MediaPlayer;";
			// One argument slot on the stack: it lives only for this call and needs no heap
			// allocation or cleanup.
			var __args = stackalloc JniArgumentValue [1];
			// The int is stored by value as a JNI jint.
			__args [0] = new JniArgumentValue (playerId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned object is wrapped like any other result. If Java returns this same
			// object, GetObject finds this existing peer rather than creating a second one.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayers']"
	[global::Android.Runtime.Register ("com/calberel/tracker/MediaPlayers", DoNotGenerateAcw=true)]
	public class MediaPlayers : global::Com.Calberel.Tracker.Helper {
		/// <summary>
		/// Binds MediaPlayers to its own Java class, separate from the tables of its base type, so
		/// its add and remove keys resolve on com/calberel/tracker/MediaPlayers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/MediaPlayers", typeof (MediaPlayers));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference under the same ownership rules as the MediaPlayer
		/// constructor.
		/// </summary>
		protected MediaPlayers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Both Add overloads map to the Java name add. They are told apart only by signature,
		/// which is why each has its own cached delegate (cb_add and cb_add_I) and its own key.
		/// </summary>
		static Delegate? cb_add;
#pragma warning disable 0169
		static Delegate GetAddHandler ()
		{
			if (cb_add is null)
				cb_add = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Add);
			return cb_add;
		}

		static IntPtr n_Add (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Add ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayers']/method[@name='add' and count(parameter)=0]"
		[Register ("add", "()Lcom/calberel/tracker/MediaPlayer;", "GetAddHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.MediaPlayer Add ()
		{
			// The no-argument add overload; the key's () selects it over add(int).
			const string __id = "add.()Lcom/calberel/tracker/MediaPlayer;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The MediaPlayer that Java returns is wrapped with TransferLocalRef, so the local
			// reference is released once the peer holds it.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_add_I;
#pragma warning disable 0169
		static Delegate GetAdd_IHandler ()
		{
			if (cb_add_I is null)
				cb_add_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Add_I);
			return cb_add_I;
		}

		static IntPtr n_Add_I (IntPtr jnienv, IntPtr native__this, int playerId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Add (playerId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayers']/method[@name='add' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("add", "(I)Lcom/calberel/tracker/MediaPlayer;", "GetAdd_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.MediaPlayer Add (int playerId)
		{
			// The int overload: (I) in the key selects it, and playerId is passed as the single
			// jint argument.
			const string __id = "add.(I)Lcom/calberel/tracker/MediaPlayer;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (playerId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// _JniMarshal_PPI_V describes an int argument and no result, so n_Remove_I has nothing to
		/// convert back for Java.
		/// </summary>
		static Delegate? cb_remove_I;
#pragma warning disable 0169
		static Delegate GetRemove_IHandler ()
		{
			if (cb_remove_I is null)
				cb_remove_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Remove_I);
			return cb_remove_I;
		}

		static void n_Remove_I (IntPtr jnienv, IntPtr native__this, int playerId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (playerId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayers']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("remove", "(I)V", "GetRemove_IHandler")]
		public virtual unsafe void Remove (int playerId)
		{
			// (I)V means one int parameter and a void result.
			const string __id = "remove.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (playerId);
			// A void invocation leaves no returned reference to wrap or release.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_removeAll;
#pragma warning disable 0169
		static Delegate GetRemoveAllHandler ()
		{
			if (cb_removeAll is null)
				cb_removeAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAll);
			return cb_removeAll;
		}

		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayers']/method[@name='removeAll' and count(parameter)=0]"
		[Register ("removeAll", "()V", "GetRemoveAllHandler")]
		public virtual unsafe void RemoveAll ()
		{
			// No arguments and no result, so null is passed for the argument pointer.
			const string __id = "removeAll.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='NuggAd']"
	[global::Android.Runtime.Register ("com/calberel/tracker/NuggAd", DoNotGenerateAcw=true)]
	public class NuggAd : global::Com.Calberel.Tracker.BusinessObject {
		/// <summary>
		/// Gives com/calberel/tracker/NuggAd its own members table, so that peers of this class are
		/// created as NuggAd.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/NuggAd", typeof (NuggAd));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// NuggAd declares no methods of its own. It exists so GetObject can return typed NuggAd
		/// peers, as NuggAds.Add does.
		/// </summary>
		protected NuggAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='NuggAds']"
	[global::Android.Runtime.Register ("com/calberel/tracker/NuggAds", DoNotGenerateAcw=true)]
	public class NuggAds : global::Com.Calberel.Tracker.Helper {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/NuggAds", typeof (NuggAds));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NuggAds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// _JniMarshal_PPL_L takes an object reference as its argument, so the callback must wrap
		/// that raw handle before it can call the managed Add.
		/// </summary>
		static Delegate? cb_add_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetAdd_Lorg_json_JSONObject_Handler ()
		{
			if (cb_add_Lorg_json_JSONObject_ is null)
				cb_add_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Add_Lorg_json_JSONObject_);
			return cb_add_Lorg_json_JSONObject_;
		}

		static IntPtr n_Add_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nuggAdData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.NuggAds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The JSONObject from Java is wrapped with DoNotTransfer: the caller keeps ownership
			// of its reference, and the peer only borrows it for this call.
			var nuggAdData = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_nuggAdData, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Add (nuggAdData));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='NuggAds']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("add", "(Lorg/json/JSONObject;)Lcom/calberel/tracker/NuggAd;", "GetAdd_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.NuggAd? Add (global::Org.Json.JSONObject? nuggAdData)
		{
			// One object parameter of type org.json.JSONObject and a NuggAd result.
			const string __id = "add.(Lorg/json/JSONObject;)Lcom/calberel/tracker/NuggAd;";
			// The try/finally exists so that GC.KeepAlive runs even if the Java call throws.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java receives as null. Otherwise
				// only the raw handle of the peer is passed.
				__args [0] = new JniArgumentValue (nuggAdData is null ? IntPtr.Zero : ((global::Java.Lang.Object) nuggAdData).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The NuggAd that Java returns is wrapped and its local reference released. A null
				// result comes back as null, which matches the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.NuggAd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle went into the argument slot. Keeping nuggAdData reachable
				// until after the call stops the garbage collector from finalizing the peer and
				// releasing that handle while Java is still using it.
				GC.KeepAlive (nuggAdData);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Offline']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Offline", DoNotGenerateAcw=true)]
	public class Offline : global::Java.Lang.Object {
		/// <summary>
		/// Binds Offline to com/calberel/tracker/Offline. Offline extends Java.Lang.Object
		/// directly, unlike the two collection-style classes above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Offline", typeof (Offline));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; ownership follows transfer, as in the other peers.
		/// </summary>
		protected Offline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// _JniMarshal_PP_I describes an int result, so n_Count returns the value directly without
		/// creating a handle.
		/// </summary>
		static Delegate? cb_count;
#pragma warning disable 0169
		static Delegate GetCountHandler ()
		{
			if (cb_count is null)
				cb_count = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Count);
			return cb_count;
		}

		static int n_Count (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Offline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Offline']/method[@name='count' and count(parameter)=0]"
		[Register ("count", "()I", "GetCountHandler")]
		public virtual unsafe int Count ()
		{
			// InvokeVirtualInt32Method returns the Java int as a C# int, with no reference to
			// manage.
			const string __id = "count.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete is null)
				cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delete);
			return cb_delete;
		}

		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Offline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Delete ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Offline']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		public virtual unsafe void Delete ()
		{
			// The no-argument delete overload; the two other overloads take an int or a Date and
			// are selected by their own keys.
			const string __id = "delete.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for delete(int), kept apart from the other delete callbacks because each
		/// signature is registered separately.
		/// </summary>
		static Delegate? cb_delete_I;
#pragma warning disable 0169
		static Delegate GetDelete_IHandler ()
		{
			if (cb_delete_I is null)
				cb_delete_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Delete_I);
			return cb_delete_I;
		}

		static void n_Delete_I (IntPtr jnienv, IntPtr native__this, int daysCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Offline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Delete (daysCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Offline']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("delete", "(I)V", "GetDelete_IHandler")]
		public virtual unsafe void Delete (int daysCount)
		{
			// (I)V: daysCount is passed as a jint and nothing is returned.
			const string __id = "delete.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (daysCount);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback for delete(Date). _JniMarshal_PPL_V describes an object argument and no result.
		/// </summary>
		static Delegate? cb_delete_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetDelete_Ljava_util_Date_Handler ()
		{
			if (cb_delete_Ljava_util_Date_ is null)
				cb_delete_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Delete_Ljava_util_Date_);
			return cb_delete_Ljava_util_Date_;
		}

		static void n_Delete_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Offline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Date from Java is borrowed with DoNotTransfer, as for the JSONObject in NuggAds.
			var date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer)!;
			__this.Delete (date);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Offline']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("delete", "(Ljava/util/Date;)V", "GetDelete_Ljava_util_Date_Handler")]
		public virtual unsafe void Delete (global::Java.Util.Date? date)
		{
			const string __id = "delete.(Ljava/util/Date;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null date is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue (date is null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Date peer alive until after the call, for the same reason as in
				// NuggAds.Add: only its raw handle was passed.
				GC.KeepAlive (date);
			}
		}

		static Delegate? cb_dispatch;
#pragma warning disable 0169
		static Delegate GetDispatchHandler ()
		{
			if (cb_dispatch is null)
				cb_dispatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dispatch);
			return cb_dispatch;
		}

		static void n_Dispatch (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Offline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dispatch ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Offline']/method[@name='dispatch' and count(parameter)=0]"
		[Register ("dispatch", "()V", "GetDispatchHandler")]
		public virtual unsafe void Dispatch ()
		{
			// No arguments and no result.
			const string __id = "dispatch.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get is null)
				cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
			return cb_get;
		}

		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Offline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a Java list reference for the caller. A list that
			// already wraps a Java list hands over its reference rather than copying the items.
			return global::Android.Runtime.JavaList<global::Com.Calberel.Tracker.Hit>.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Offline']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/util/ArrayList;", "GetGetHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Calberel.Tracker.Hit> Get ()
		{
			// The Java method is declared as returning java.util.ArrayList, while the C# side
			// exposes it as IList<Hit>.
			const string __id = "get.()Ljava/util/ArrayList;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Java list as a JavaList<Hit>. Elements are read from the Java
			// list through JNI when accessed, and the local reference is handed over with
			// TransferLocalRef.
			return global::Android.Runtime.JavaList<global::Com.Calberel.Tracker.Hit>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_latest;
#pragma warning disable 0169
		static Delegate GetLatestHandler ()
		{
			if (cb_latest is null)
				cb_latest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Latest);
			return cb_latest;
		}

		static IntPtr n_Latest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Offline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Latest ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Offline']/method[@name='latest' and count(parameter)=0]"
		[Register ("latest", "()Lcom/calberel/tracker/Hit;", "GetLatestHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Hit Latest ()
		{
			// Returns a single Hit wrapped as a peer. A null Java result comes back as null.
			const string __id = "latest.()Lcom/calberel/tracker/Hit;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Hit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_oldest;
#pragma warning disable 0169
		static Delegate GetOldestHandler ()
		{
			if (cb_oldest is null)
				cb_oldest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Oldest);
			return cb_oldest;
		}

		static IntPtr n_Oldest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Offline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Oldest ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Offline']/method[@name='oldest' and count(parameter)=0]"
		[Register ("oldest", "()Lcom/calberel/tracker/Hit;", "GetOldestHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Hit Oldest ()
		{
			// Same shape as latest, with the key naming oldest: no arguments and a Hit result
			// wrapped with TransferLocalRef.
			const string __id = "oldest.()Lcom/calberel/tracker/Hit;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Hit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
