/*
 * Wraps the Java string getters and setters getA018 through getA029 of a Java object as nullable
 * C# string properties, and supplies the callbacks Java uses when managed code overrides them. A
 * managed read or write goes from a property through _members to the Java method named in its __id
 * constant, converting between C# strings and JNI string handles. In the other direction, each
 * Register attribute names a Get...Handler method that builds a delegate on first use and keeps it
 * in a cb_ field. That delegate wraps an n_ method, which finds the managed peer for the incoming
 * Java reference and runs the property on it. The Java names and signatures in Register and __id
 * must match the Java class's declarations for these lookups to succeed.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']"
	public partial class DeviceInfoDPNA : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds to Java's getA019 when a managed subclass
		/// overrides A019; the getter's Register attribute names this method. The delegate is built
		/// on the first call and kept in cb_getA019, so later calls reuse that instance instead of
		/// wrapping n_GetA019 again.
		/// </summary>
		static Delegate GetGetA019Handler ()
		{
			// Null means no delegate has been made yet. JNINativeWrapper.CreateDelegate wraps
			// n_GetA019 with the runtime's exception handling, so a managed exception is not left
			// to unwind through native frames.
			if (cb_getA019 == null)
				cb_getA019 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA019);
			return cb_getA019;
		}

		/// <summary>
		/// Runs when Java calls getA019 on an object whose Java class routes the call to managed
		/// code. It finds the managed peer for native__this, reads A019 through the virtual
		/// property so that a managed override supplies the value, and turns the result into a JNI
		/// string for the Java caller.
		/// </summary>
		static IntPtr n_GetA019 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference with the JNI caller, which still owns
			// it. The null-forgiving operator assumes a managed peer is registered for this Java
			// object.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a local reference. It is returned rather than deleted because JNI
			// hands it to the Java caller when this native method returns.
			return JNIEnv.NewString (__this.A019);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Uses the same first-use caching as the getter handler, this time for the setA019
		/// callback. The setter's Register attribute names this method, and
		/// cb_setA019_Ljava_lang_String_ holds the delegate it builds.
		/// </summary>
		static Delegate GetSetA019_Ljava_lang_String_Handler ()
		{
			if (cb_setA019_Ljava_lang_String_ == null)
				cb_setA019_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA019_Ljava_lang_String_);
			return cb_setA019_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setA019. For example, Java code calling setA019("abc") on an
		/// overriding object arrives here with native_a019 as the handle of that string, and ends
		/// by assigning "abc" to A019 on the peer.
		/// </summary>
		static void n_SetA019_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a019)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a managed string. DoNotTransfer keeps the
			// argument reference owned by the JNI frame, so this method does not delete it.
			string? a019 = JNIEnv.GetString (native_a019, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property is what runs a managed override of A019.
			__this.A019 = a019;
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for getA020, filled into cb_getA020 on first use by the same null check
		/// as the other handlers.
		/// </summary>
		static Delegate GetGetA020Handler ()
		{
			if (cb_getA020 == null)
				cb_getA020 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA020);
			return cb_getA020;
		}

		/// <summary>
		/// Finds the peer and returns A020 as a new JNI string reference, which the Java caller of
		/// getA020 receives.
		/// </summary>
		static IntPtr n_GetA020 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A020);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for the setA020 callback. It keeps its own cb_ field, so each callback
		/// holds a separate delegate.
		/// </summary>
		static Delegate GetSetA020_Ljava_lang_String_Handler ()
		{
			if (cb_setA020_Ljava_lang_String_ == null)
				cb_setA020_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA020_Ljava_lang_String_);
			return cb_setA020_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string for setA020 into a managed string and stores it through
		/// A020, so an override of A020 sees the value.
		/// </summary>
		static void n_SetA020_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a020)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a020 = JNIEnv.GetString (native_a020, JniHandleOwnership.DoNotTransfer);
			__this.A020 = a020;
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for getA021; it wraps n_GetA021 once and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetGetA021Handler ()
		{
			if (cb_getA021 == null)
				cb_getA021 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA021);
			return cb_getA021;
		}

		/// <summary>
		/// Reads A021 from the managed peer for a Java-side getA021 call; the returned local
		/// reference passes to Java.
		/// </summary>
		static IntPtr n_GetA021 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A021);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA021, cached in cb_setA021_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetA021_Ljava_lang_String_Handler ()
		{
			if (cb_setA021_Ljava_lang_String_ == null)
				cb_setA021_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA021_Ljava_lang_String_);
			return cb_setA021_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java's setA021 by converting the argument handle to a managed string and
		/// assigning it to A021.
		/// </summary>
		static void n_SetA021_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a021)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a021 = JNIEnv.GetString (native_a021, JniHandleOwnership.DoNotTransfer);
			__this.A021 = a021;
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for getA022, built on first request and reused after that.
		/// </summary>
		static Delegate GetGetA022Handler ()
		{
			if (cb_getA022 == null)
				cb_getA022 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA022);
			return cb_getA022;
		}

		/// <summary>
		/// Serves Java's getA022 from the A022 property of the peer resolved from native__this.
		/// </summary>
		static IntPtr n_GetA022 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A022);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA022; its cb_ field starts null and is set once the delegate is
		/// created.
		/// </summary>
		static Delegate GetSetA022_Ljava_lang_String_Handler ()
		{
			if (cb_setA022_Ljava_lang_String_ == null)
				cb_setA022_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA022_Ljava_lang_String_);
			return cb_setA022_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java's setA022. The argument reference stays owned by the caller, and only the
		/// copied string reaches A022.
		/// </summary>
		static void n_SetA022_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a022)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a022 = JNIEnv.GetString (native_a022, JniHandleOwnership.DoNotTransfer);
			__this.A022 = a022;
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for getA023, following the same lazy pattern.
		/// </summary>
		static Delegate GetGetA023Handler ()
		{
			if (cb_getA023 == null)
				cb_getA023 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA023);
			return cb_getA023;
		}

		/// <summary>
		/// Returns A023 from the managed peer to the Java caller of getA023.
		/// </summary>
		static IntPtr n_GetA023 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A023);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA023, cached after the first call.
		/// </summary>
		static Delegate GetSetA023_Ljava_lang_String_Handler ()
		{
			if (cb_setA023_Ljava_lang_String_ == null)
				cb_setA023_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA023_Ljava_lang_String_);
			return cb_setA023_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java's setA023 by copying the string and assigning it to A023 on the peer.
		/// </summary>
		static void n_SetA023_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a023)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a023 = JNIEnv.GetString (native_a023, JniHandleOwnership.DoNotTransfer);
			__this.A023 = a023;
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for getA024.
		/// </summary>
		static Delegate GetGetA024Handler ()
		{
			if (cb_getA024 == null)
				cb_getA024 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA024);
			return cb_getA024;
		}

		/// <summary>
		/// Serves getA024 from A024 on the resolved peer.
		/// </summary>
		static IntPtr n_GetA024 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A024);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA024.
		/// </summary>
		static Delegate GetSetA024_Ljava_lang_String_Handler ()
		{
			if (cb_setA024_Ljava_lang_String_ == null)
				cb_setA024_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA024_Ljava_lang_String_);
			return cb_setA024_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setA024 by copying the Java string into A024.
		/// </summary>
		static void n_SetA024_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a024)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a024 = JNIEnv.GetString (native_a024, JniHandleOwnership.DoNotTransfer);
			__this.A024 = a024;
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for getA025, which wraps n_GetA025 once.
		/// </summary>
		static Delegate GetGetA025Handler ()
		{
			if (cb_getA025 == null)
				cb_getA025 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA025);
			return cb_getA025;
		}

		/// <summary>
		/// Serves getA025 from A025.
		/// </summary>
		static IntPtr n_GetA025 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A025);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA025.
		/// </summary>
		static Delegate GetSetA025_Ljava_lang_String_Handler ()
		{
			if (cb_setA025_Ljava_lang_String_ == null)
				cb_setA025_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA025_Ljava_lang_String_);
			return cb_setA025_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setA025 through the virtual A025 setter.
		/// </summary>
		static void n_SetA025_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a025)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a025 = JNIEnv.GetString (native_a025, JniHandleOwnership.DoNotTransfer);
			__this.A025 = a025;
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for getA026.
		/// </summary>
		static Delegate GetGetA026Handler ()
		{
			if (cb_getA026 == null)
				cb_getA026 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA026);
			return cb_getA026;
		}

		/// <summary>
		/// Serves getA026 from A026 on the peer.
		/// </summary>
		static IntPtr n_GetA026 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A026);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA026.
		/// </summary>
		static Delegate GetSetA026_Ljava_lang_String_Handler ()
		{
			if (cb_setA026_Ljava_lang_String_ == null)
				cb_setA026_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA026_Ljava_lang_String_);
			return cb_setA026_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setA026 by copying the argument and assigning it to A026.
		/// </summary>
		static void n_SetA026_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a026)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a026 = JNIEnv.GetString (native_a026, JniHandleOwnership.DoNotTransfer);
			__this.A026 = a026;
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for getA027.
		/// </summary>
		static Delegate GetGetA027Handler ()
		{
			if (cb_getA027 == null)
				cb_getA027 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA027);
			return cb_getA027;
		}

		/// <summary>
		/// Serves getA027 from A027.
		/// </summary>
		static IntPtr n_GetA027 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A027);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA027.
		/// </summary>
		static Delegate GetSetA027_Ljava_lang_String_Handler ()
		{
			if (cb_setA027_Ljava_lang_String_ == null)
				cb_setA027_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA027_Ljava_lang_String_);
			return cb_setA027_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setA027 through the A027 setter.
		/// </summary>
		static void n_SetA027_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a027)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a027 = JNIEnv.GetString (native_a027, JniHandleOwnership.DoNotTransfer);
			__this.A027 = a027;
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for getA028.
		/// </summary>
		static Delegate GetGetA028Handler ()
		{
			if (cb_getA028 == null)
				cb_getA028 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA028);
			return cb_getA028;
		}

		/// <summary>
		/// Serves getA028 from A028 on the peer.
		/// </summary>
		static IntPtr n_GetA028 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A028);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA028.
		/// </summary>
		static Delegate GetSetA028_Ljava_lang_String_Handler ()
		{
			if (cb_setA028_Ljava_lang_String_ == null)
				cb_setA028_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA028_Ljava_lang_String_);
			return cb_setA028_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setA028 by copying the argument into A028.
		/// </summary>
		static void n_SetA028_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a028)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a028 = JNIEnv.GetString (native_a028, JniHandleOwnership.DoNotTransfer);
			__this.A028 = a028;
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for getA029.
		/// </summary>
		static Delegate GetGetA029Handler ()
		{
			if (cb_getA029 == null)
				cb_getA029 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA029);
			return cb_getA029;
		}

		/// <summary>
		/// Serves getA029 from A029.
		/// </summary>
		static IntPtr n_GetA029 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A029);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA029.
		/// </summary>
		static Delegate GetSetA029_Ljava_lang_String_Handler ()
		{
			if (cb_setA029_Ljava_lang_String_ == null)
				cb_setA029_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA029_Ljava_lang_String_);
			return cb_setA029_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setA029 through the virtual A029 setter.
		/// </summary>
		static void n_SetA029_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a029)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a029 = JNIEnv.GetString (native_a029, JniHandleOwnership.DoNotTransfer);
			__this.A029 = a029;
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for getA030, following the same lazy caching in cb_getA030.
		/// </summary>
		static Delegate GetGetA030Handler ()
		{
			if (cb_getA030 == null)
				cb_getA030 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA030);
			return cb_getA030;
		}

		/// <summary>
		/// Reads A030 from the resolved peer and returns it as a new JNI string.
		/// </summary>
		static IntPtr n_GetA030 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A030);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA030, cached in cb_setA030_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetA030_Ljava_lang_String_Handler ()
		{
			if (cb_setA030_Ljava_lang_String_ == null)
				cb_setA030_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA030_Ljava_lang_String_);
			return cb_setA030_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument and assigns it to A030 on the peer.
		/// </summary>
		static void n_SetA030_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a030)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a030 = JNIEnv.GetString (native_a030, JniHandleOwnership.DoNotTransfer);
			__this.A030 = a030;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Java-to-managed callback for setA018. It follows the same steps as the other n_Set
		/// methods: look up the peer, copy the string, and assign it through the virtual A018
		/// property.
		/// </summary>
		static void n_SetA018_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a018)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a018 = JNIEnv.GetString (native_a018, JniHandleOwnership.DoNotTransfer);
			__this.A018 = a018;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA018' and count(parameter)=0]"
		public virtual unsafe string? A018 {
			// Binds this getter to Java's getA018 with signature ()Ljava/lang/String;. It also
			// names GetGetA018Handler as the connector the runtime uses when a managed subclass
			// overrides this property.
			[Register ("getA018", "()Ljava/lang/String;", "GetGetA018Handler")]
			get {
				// The __id string joins the Java method name and its JNI signature. _members uses
				// it to find the Java method, so it must match the Java declaration exactly.
				const string __id = "getA018.()Ljava/lang/String;";
				try {
					// Virtual invocation dispatches on the Java object's runtime class, so a Java
					// subclass's getA018 is the one that runs. The null argument means no
					// parameters are passed.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString reads the returned Java string into a managed string. With
					// TransferLocalRef, it also takes over the local reference in __rm and
					// releases it, so none is left open.
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to Java's setA018, which takes one String and returns void.
			// GetSetA018_Ljava_lang_String_Handler is the connector for managed overrides.
			[Register ("setA018", "(Ljava/lang/String;)V", "GetSetA018_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA018.(Ljava/lang/String;)V";
				// NewString creates a JNI local reference for value. It is made before the try so
				// the finally below can release it.
				IntPtr native_a018 = JNIEnv.NewString (value);
				try {
					// A single stack-allocated argument slot matches the one String parameter in
					// the signature. Stack memory goes away when the setter returns, so nothing
					// here is freed by hand.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a018);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally keeps repeated sets from filling the
					// thread's local reference table, including when the Java call throws.
					JNIEnv.DeleteLocalRef (native_a018);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA019' and count(parameter)=0]"
		public virtual unsafe string? A019 {
			// Uses the same binding as A018: Java's getA019 is called through _members, and the
			// getA019 connector serves managed overrides.
			[Register ("getA019", "()Ljava/lang/String;", "GetGetA019Handler")]
			get {
				const string __id = "getA019.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the returned reference after copying
					// it.
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter creates a local reference for the new value that lasts only for the
			// setA019 call.
			[Register ("setA019", "(Ljava/lang/String;)V", "GetSetA019_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA019.(Ljava/lang/String;)V";
				IntPtr native_a019 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a019);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally, so an exception from setA019 does not leak the
					// reference.
					JNIEnv.DeleteLocalRef (native_a019);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA020' and count(parameter)=0]"
		public virtual unsafe string? A020 {
			// Getter and setter for A020 map to getA020 and setA020 by the __id strings below.
			[Register ("getA020", "()Ljava/lang/String;", "GetGetA020Handler")]
			get {
				const string __id = "getA020.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The conversion takes ownership of the result reference and releases it.
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA020", "(Ljava/lang/String;)V", "GetSetA020_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA020.(Ljava/lang/String;)V";
				IntPtr native_a020 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a020);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument reference whether or not setA020 succeeds.
					JNIEnv.DeleteLocalRef (native_a020);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA021' and count(parameter)=0]"
		public virtual unsafe string? A021 {
			// A021 is bound to getA021 and setA021 the same way.
			[Register ("getA021", "()Ljava/lang/String;", "GetGetA021Handler")]
			get {
				const string __id = "getA021.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java result and releases its local reference.
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA021", "(Ljava/lang/String;)V", "GetSetA021_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA021.(Ljava/lang/String;)V";
				IntPtr native_a021 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a021);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference created for setA021.
					JNIEnv.DeleteLocalRef (native_a021);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA022' and count(parameter)=0]"
		public virtual unsafe string? A022 {
			// A022 uses the same get and set pattern.
			[Register ("getA022", "()Ljava/lang/String;", "GetGetA022Handler")]
			get {
				const string __id = "getA022.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA022", "(Ljava/lang/String;)V", "GetSetA022_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA022.(Ljava/lang/String;)V";
				IntPtr native_a022 = JNIEnv.NewString (value);
				try {
					// One argument slot carries the string handle to setA022.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a022);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_a022);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA023' and count(parameter)=0]"
		public virtual unsafe string? A023 {
			// A023 is bound to getA023 and setA023.
			[Register ("getA023", "()Ljava/lang/String;", "GetGetA023Handler")]
			get {
				const string __id = "getA023.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA023", "(Ljava/lang/String;)V", "GetSetA023_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA023.(Ljava/lang/String;)V";
				IntPtr native_a023 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a023);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the setA023 argument reference.
					JNIEnv.DeleteLocalRef (native_a023);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA024' and count(parameter)=0]"
		public virtual unsafe string? A024 {
			// A024 is bound to getA024 and setA024.
			[Register ("getA024", "()Ljava/lang/String;", "GetGetA024Handler")]
			get {
				const string __id = "getA024.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA024", "(Ljava/lang/String;)V", "GetSetA024_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA024.(Ljava/lang/String;)V";
				IntPtr native_a024 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a024);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the setA024 argument reference even on failure.
					JNIEnv.DeleteLocalRef (native_a024);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA025' and count(parameter)=0]"
		public virtual unsafe string? A025 {
			// A025 is bound to getA025 and setA025.
			[Register ("getA025", "()Ljava/lang/String;", "GetGetA025Handler")]
			get {
				const string __id = "getA025.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA025", "(Ljava/lang/String;)V", "GetSetA025_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA025.(Ljava/lang/String;)V";
				IntPtr native_a025 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a025);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the setA025 argument reference.
					JNIEnv.DeleteLocalRef (native_a025);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA026' and count(parameter)=0]"
		public virtual unsafe string? A026 {
			// A026 is bound to getA026 and setA026.
			[Register ("getA026", "()Ljava/lang/String;", "GetGetA026Handler")]
			get {
				const string __id = "getA026.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA026", "(Ljava/lang/String;)V", "GetSetA026_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA026.(Ljava/lang/String;)V";
				IntPtr native_a026 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a026);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the setA026 argument reference.
					JNIEnv.DeleteLocalRef (native_a026);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA027' and count(parameter)=0]"
		public virtual unsafe string? A027 {
			// A027 is bound to getA027 and setA027.
			[Register ("getA027", "()Ljava/lang/String;", "GetGetA027Handler")]
			get {
				const string __id = "getA027.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA027", "(Ljava/lang/String;)V", "GetSetA027_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA027.(Ljava/lang/String;)V";
				IntPtr native_a027 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a027);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the setA027 argument reference.
					JNIEnv.DeleteLocalRef (native_a027);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA028' and count(parameter)=0]"
		public virtual unsafe string? A028 {
			// A028 is bound to getA028 and setA028.
			[Register ("getA028", "()Ljava/lang/String;", "GetGetA028Handler")]
			get {
				const string __id = "getA028.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA028", "(Ljava/lang/String;)V", "GetSetA028_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA028.(Ljava/lang/String;)V";
				IntPtr native_a028 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a028);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the setA028 argument reference.
					JNIEnv.DeleteLocalRef (native_a028);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA029' and count(parameter)=0]"
		public virtual unsafe string? A029 {
			// A029 is bound to getA029 and setA029, following the same conversions and reference
			// cleanup as the other properties.
			[Register ("getA029", "()Ljava/lang/String;", "GetGetA029Handler")]
			get {
				const string __id = "getA029.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA029", "(Ljava/lang/String;)V", "GetSetA029_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA029.(Ljava/lang/String;)V";
				IntPtr native_a029 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a029);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the setA029 argument reference in finally.
					JNIEnv.DeleteLocalRef (native_a029);
				}
			}
		}
	}
}
