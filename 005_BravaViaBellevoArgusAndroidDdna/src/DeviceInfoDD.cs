/*
 * Wraps a Java class so .NET code can read and write its String properties A001 onward, each
 * mapped to a Java getter and setter pair. Calls run in two directions. A property accessor turns
 * its value into a JNI reference and invokes the Java method through _members. The static n_
 * methods receive calls from Java, find the managed peer for the Java this pointer, and read or
 * write the same virtual property, so a managed subclass override answers Java callers. Each
 * Get...Handler method builds its n_ method into a delegate once and keeps it in a static cb_
 * field shared by all instances. The parameterless constructor creates the Java object and
 * attaches its handle before any property is used, because every accessor shown calls through that
 * handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']"
	[global::Android.Runtime.Register ("com/ca/bellevo/argus/android/ddna/DeviceInfoDD", DoNotGenerateAcw=true)]
	public partial class DeviceInfoDD : global::Java.Lang.Object {
		/// <summary>
		/// Static slots for callback delegates, one getter and one setter per Java property A007
		/// through A136. They follow the same naming as cb_getA001 and
		/// cb_setA001_Ljava_lang_String_ below, where the setter suffix spells the JNI parameter
		/// type from the registered signature.
		/// </summary>
		static Delegate? cb_getA007;
		static Delegate? cb_setA007_Ljava_lang_String_;
		static Delegate? cb_getA008;
		static Delegate? cb_setA008_Ljava_lang_String_;
		static Delegate? cb_getA009;
		static Delegate? cb_setA009_Ljava_lang_String_;
		static Delegate? cb_getA010;
		static Delegate? cb_setA010_Ljava_lang_String_;
		static Delegate? cb_getA011;
		static Delegate? cb_setA011_Ljava_lang_String_;
		static Delegate? cb_getA012;
		static Delegate? cb_setA012_Ljava_lang_String_;
		static Delegate? cb_getA013;
		static Delegate? cb_setA013_Ljava_lang_String_;
		static Delegate? cb_getA014;
		static Delegate? cb_setA014_Ljava_lang_String_;
		static Delegate? cb_getA015;
		static Delegate? cb_setA015_Ljava_lang_String_;
		static Delegate? cb_getA016;
		static Delegate? cb_setA016_Ljava_lang_String_;
		static Delegate? cb_getA017;
		static Delegate? cb_setA017_Ljava_lang_String_;
		static Delegate? cb_getA018;
		static Delegate? cb_setA018_Ljava_lang_String_;
		static Delegate? cb_getA019;
		static Delegate? cb_setA019_Ljava_lang_String_;
		static Delegate? cb_getA020;
		static Delegate? cb_setA020_Ljava_lang_String_;
		static Delegate? cb_getA021;
		static Delegate? cb_setA021_Ljava_lang_String_;
		static Delegate? cb_getA022;
		static Delegate? cb_setA022_Ljava_lang_String_;
		static Delegate? cb_getA023;
		static Delegate? cb_setA023_Ljava_lang_String_;
		static Delegate? cb_getA024;
		static Delegate? cb_setA024_Ljava_lang_String_;
		static Delegate? cb_getA025;
		static Delegate? cb_setA025_Ljava_lang_String_;
		static Delegate? cb_getA026;
		static Delegate? cb_setA026_Ljava_lang_String_;
		static Delegate? cb_getA027;
		static Delegate? cb_setA027_Ljava_lang_String_;
		static Delegate? cb_getA028;
		static Delegate? cb_setA028_Ljava_lang_String_;
		static Delegate? cb_getA029;
		static Delegate? cb_setA029_Ljava_lang_String_;
		static Delegate? cb_getA030;
		static Delegate? cb_setA030_Ljava_lang_String_;
		static Delegate? cb_getA031;
		static Delegate? cb_setA031_Ljava_lang_String_;
		static Delegate? cb_getA032;
		static Delegate? cb_setA032_Ljava_lang_String_;
		static Delegate? cb_getA033;
		static Delegate? cb_setA033_Ljava_lang_String_;
		static Delegate? cb_getA034;
		static Delegate? cb_setA034_Ljava_lang_String_;
		static Delegate? cb_getA035;
		static Delegate? cb_setA035_Ljava_lang_String_;
		static Delegate? cb_getA036;
		static Delegate? cb_setA036_Ljava_lang_String_;
		static Delegate? cb_getA037;
		static Delegate? cb_setA037_Ljava_lang_String_;
		static Delegate? cb_getA038;
		static Delegate? cb_setA038_Ljava_lang_String_;
		static Delegate? cb_getA039;
		static Delegate? cb_setA039_Ljava_lang_String_;
		/// <summary>
		/// A040 breaks the String pattern: its setter slot ends in _Ljava_util_List_, the same
		/// spelling scheme that gives Ljava_lang_String for setA001's (Ljava/lang/String;)V
		/// signature, so this one marks a java.util.List parameter.
		/// </summary>
		static Delegate? cb_getA040;
		static Delegate? cb_setA040_Ljava_util_List_;
		static Delegate? cb_getA041;
		static Delegate? cb_setA041_Ljava_lang_String_;
		static Delegate? cb_getA042;
		static Delegate? cb_setA042_Ljava_lang_String_;
		static Delegate? cb_getA043;
		static Delegate? cb_setA043_Ljava_lang_String_;
		static Delegate? cb_getA044;
		static Delegate? cb_setA044_Ljava_lang_String_;
		static Delegate? cb_getA045;
		static Delegate? cb_setA045_Ljava_lang_String_;
		static Delegate? cb_getA046;
		static Delegate? cb_setA046_Ljava_lang_String_;
		static Delegate? cb_getA047;
		static Delegate? cb_setA047_Ljava_lang_String_;
		static Delegate? cb_getA048;
		static Delegate? cb_setA048_Ljava_lang_String_;
		static Delegate? cb_getA049;
		static Delegate? cb_setA049_Ljava_lang_String_;
		static Delegate? cb_getA050;
		static Delegate? cb_setA050_Ljava_lang_String_;
		static Delegate? cb_getA051;
		static Delegate? cb_setA051_Ljava_lang_String_;
		static Delegate? cb_getA052;
		static Delegate? cb_setA052_Ljava_lang_String_;
		static Delegate? cb_getA053;
		static Delegate? cb_setA053_Ljava_lang_String_;
		/// <summary>
		/// A054 and A055 also carry the java.util.List setter suffix.
		/// </summary>
		static Delegate? cb_getA054;
		static Delegate? cb_setA054_Ljava_util_List_;
		static Delegate? cb_getA055;
		static Delegate? cb_setA055_Ljava_util_List_;
		static Delegate? cb_getA056;
		static Delegate? cb_setA056_Ljava_lang_String_;
		static Delegate? cb_getA057;
		static Delegate? cb_setA057_Ljava_lang_String_;
		static Delegate? cb_getA058;
		static Delegate? cb_setA058_Ljava_lang_String_;
		static Delegate? cb_getA059;
		static Delegate? cb_setA059_Ljava_lang_String_;
		static Delegate? cb_getA060;
		static Delegate? cb_setA060_Ljava_lang_String_;
		static Delegate? cb_getA061;
		static Delegate? cb_setA061_Ljava_lang_String_;
		static Delegate? cb_getA062;
		static Delegate? cb_setA062_Ljava_lang_String_;
		static Delegate? cb_getA063;
		static Delegate? cb_setA063_Ljava_lang_String_;
		static Delegate? cb_getA064;
		static Delegate? cb_setA064_Ljava_lang_String_;
		static Delegate? cb_getA065;
		static Delegate? cb_setA065_Ljava_lang_String_;
		static Delegate? cb_getA066;
		static Delegate? cb_setA066_Ljava_lang_String_;
		static Delegate? cb_getA067;
		static Delegate? cb_setA067_Ljava_lang_String_;
		static Delegate? cb_getA068;
		static Delegate? cb_setA068_Ljava_lang_String_;
		static Delegate? cb_getA069;
		static Delegate? cb_setA069_Ljava_lang_String_;
		static Delegate? cb_getA070;
		static Delegate? cb_setA070_Ljava_lang_String_;
		static Delegate? cb_getA071;
		static Delegate? cb_setA071_Ljava_lang_String_;
		static Delegate? cb_getA072;
		static Delegate? cb_setA072_Ljava_lang_String_;
		static Delegate? cb_getA073;
		static Delegate? cb_setA073_Ljava_lang_String_;
		static Delegate? cb_getA074;
		static Delegate? cb_setA074_Ljava_lang_String_;
		static Delegate? cb_getA075;
		static Delegate? cb_setA075_Ljava_lang_String_;
		static Delegate? cb_getA076;
		static Delegate? cb_setA076_Ljava_lang_String_;
		static Delegate? cb_getA077;
		static Delegate? cb_setA077_Ljava_lang_String_;
		static Delegate? cb_getA078;
		static Delegate? cb_setA078_Ljava_lang_String_;
		static Delegate? cb_getA079;
		static Delegate? cb_setA079_Ljava_lang_String_;
		static Delegate? cb_getA080;
		static Delegate? cb_setA080_Ljava_lang_String_;
		static Delegate? cb_getA081;
		static Delegate? cb_setA081_Ljava_lang_String_;
		static Delegate? cb_getA082;
		static Delegate? cb_setA082_Ljava_lang_String_;
		static Delegate? cb_getA083;
		static Delegate? cb_setA083_Ljava_lang_String_;
		static Delegate? cb_getA084;
		static Delegate? cb_setA084_Ljava_lang_String_;
		static Delegate? cb_getA085;
		static Delegate? cb_setA085_Ljava_lang_String_;
		static Delegate? cb_getA086;
		static Delegate? cb_setA086_Ljava_lang_String_;
		static Delegate? cb_getA087;
		static Delegate? cb_setA087_Ljava_lang_String_;
		static Delegate? cb_getA088;
		static Delegate? cb_setA088_Ljava_lang_String_;
		static Delegate? cb_getA089;
		static Delegate? cb_setA089_Ljava_lang_String_;
		static Delegate? cb_getA090;
		static Delegate? cb_setA090_Ljava_lang_String_;
		static Delegate? cb_getA091;
		static Delegate? cb_setA091_Ljava_lang_String_;
		static Delegate? cb_getA092;
		static Delegate? cb_setA092_Ljava_lang_String_;
		static Delegate? cb_getA093;
		static Delegate? cb_setA093_Ljava_lang_String_;
		static Delegate? cb_getA094;
		static Delegate? cb_setA094_Ljava_lang_String_;
		static Delegate? cb_getA095;
		static Delegate? cb_setA095_Ljava_lang_String_;
		static Delegate? cb_getA096;
		static Delegate? cb_setA096_Ljava_lang_String_;
		static Delegate? cb_getA097;
		static Delegate? cb_setA097_Ljava_lang_String_;
		static Delegate? cb_getA098;
		static Delegate? cb_setA098_Ljava_lang_String_;
		static Delegate? cb_getA099;
		static Delegate? cb_setA099_Ljava_lang_String_;
		static Delegate? cb_getA100;
		static Delegate? cb_setA100_Ljava_lang_String_;
		static Delegate? cb_getA101;
		static Delegate? cb_setA101_Ljava_lang_String_;
		static Delegate? cb_getA102;
		static Delegate? cb_setA102_Ljava_lang_String_;
		static Delegate? cb_getA103;
		static Delegate? cb_setA103_Ljava_lang_String_;
		static Delegate? cb_getA104;
		static Delegate? cb_setA104_Ljava_lang_String_;
		static Delegate? cb_getA105;
		static Delegate? cb_setA105_Ljava_lang_String_;
		static Delegate? cb_getA106;
		static Delegate? cb_setA106_Ljava_lang_String_;
		static Delegate? cb_getA107;
		static Delegate? cb_setA107_Ljava_lang_String_;
		static Delegate? cb_getA108;
		static Delegate? cb_setA108_Ljava_lang_String_;
		static Delegate? cb_getA109;
		static Delegate? cb_setA109_Ljava_lang_String_;
		static Delegate? cb_getA110;
		static Delegate? cb_setA110_Ljava_lang_String_;
		static Delegate? cb_getA111;
		static Delegate? cb_setA111_Ljava_lang_String_;
		static Delegate? cb_getA112;
		static Delegate? cb_setA112_Ljava_lang_String_;
		static Delegate? cb_getA113;
		static Delegate? cb_setA113_Ljava_lang_String_;
		static Delegate? cb_getA114;
		static Delegate? cb_setA114_Ljava_lang_String_;
		static Delegate? cb_getA115;
		static Delegate? cb_setA115_Ljava_lang_String_;
		static Delegate? cb_getA116;
		static Delegate? cb_setA116_Ljava_lang_String_;
		static Delegate? cb_getA117;
		static Delegate? cb_setA117_Ljava_lang_String_;
		static Delegate? cb_getA118;
		static Delegate? cb_setA118_Ljava_lang_String_;
		static Delegate? cb_getA119;
		static Delegate? cb_setA119_Ljava_lang_String_;
		static Delegate? cb_getA120;
		static Delegate? cb_setA120_Ljava_lang_String_;
		static Delegate? cb_getA121;
		static Delegate? cb_setA121_Ljava_lang_String_;
		static Delegate? cb_getA122;
		static Delegate? cb_setA122_Ljava_lang_String_;
		static Delegate? cb_getA123;
		static Delegate? cb_setA123_Ljava_lang_String_;
		static Delegate? cb_getA124;
		static Delegate? cb_setA124_Ljava_lang_String_;
		/// <summary>
		/// A125, A127, A128 and A130 are the remaining List setters in the A series; every other A
		/// slot here uses the String suffix.
		/// </summary>
		static Delegate? cb_getA125;
		static Delegate? cb_setA125_Ljava_util_List_;
		static Delegate? cb_getA126;
		static Delegate? cb_setA126_Ljava_lang_String_;
		static Delegate? cb_getA127;
		static Delegate? cb_setA127_Ljava_util_List_;
		static Delegate? cb_getA128;
		static Delegate? cb_setA128_Ljava_util_List_;
		static Delegate? cb_getA129;
		static Delegate? cb_setA129_Ljava_lang_String_;
		static Delegate? cb_getA130;
		static Delegate? cb_setA130_Ljava_util_List_;
		static Delegate? cb_getA131;
		static Delegate? cb_setA131_Ljava_lang_String_;
		static Delegate? cb_getA132;
		static Delegate? cb_setA132_Ljava_lang_String_;
		static Delegate? cb_getA133;
		static Delegate? cb_setA133_Ljava_lang_String_;
		static Delegate? cb_getA134;
		static Delegate? cb_setA134_Ljava_lang_String_;
		static Delegate? cb_getA135;
		static Delegate? cb_setA135_Ljava_lang_String_;
		static Delegate? cb_getA136;
		static Delegate? cb_setA136_Ljava_lang_String_;
		/// <summary>
		/// Second series, C001 through C012, each paired as getter and setter with the String
		/// suffix.
		/// </summary>
		static Delegate? cb_getC001;
		static Delegate? cb_setC001_Ljava_lang_String_;
		static Delegate? cb_getC002;
		static Delegate? cb_setC002_Ljava_lang_String_;
		static Delegate? cb_getC003;
		static Delegate? cb_setC003_Ljava_lang_String_;
		static Delegate? cb_getC004;
		static Delegate? cb_setC004_Ljava_lang_String_;
		static Delegate? cb_getC005;
		static Delegate? cb_setC005_Ljava_lang_String_;
		static Delegate? cb_getC006;
		static Delegate? cb_setC006_Ljava_lang_String_;
		static Delegate? cb_getC007;
		static Delegate? cb_setC007_Ljava_lang_String_;
		static Delegate? cb_getC008;
		static Delegate? cb_setC008_Ljava_lang_String_;
		static Delegate? cb_getC009;
		static Delegate? cb_setC009_Ljava_lang_String_;
		static Delegate? cb_getC010;
		static Delegate? cb_setC010_Ljava_lang_String_;
		static Delegate? cb_getC011;
		static Delegate? cb_setC011_Ljava_lang_String_;
		static Delegate? cb_getC012;
		static Delegate? cb_setC012_Ljava_lang_String_;

		/// <summary>
		/// Raw JNI class handle read from the peer type held by _members. It returns the same
		/// handle as ThresholdClass, and its internal visibility keeps it inside this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the same _members table that every constructor and accessor here uses to resolve
		/// and invoke Java methods by name and signature; the attributes only hide it from the
		/// debugger and editor listings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for the type this binding covers, taken from _members; the
		/// Java.Lang.Object base compares it with an instance's actual class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the .NET type the peer table was built for, so an
		/// instance whose GetType() differs can be told apart as a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// whether this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected DeviceInfoDD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/constructor[@name='DeviceInfoDD' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceInfoDD () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound to a Java object, so the
			// constructor returns rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor: () takes nothing and V returns
			// void.
			const string __id = "()V";
			try {
				// Allocates the Java object for GetType() rather than a fixed type, so a managed
				// subclass gets an instance of its own Java class; null means no constructor
				// arguments.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Adopts the returned local reference; TransferLocalRef hands its ownership to
				// this wrapper so it is not left dangling when the frame ends.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just attached; it comes after SetHandle
				// because it is passed this wrapper, whose handle must already point at the new
				// object.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the getA001 callback; one static copy serves every instance.
		/// </summary>
		static Delegate? cb_getA001;
#pragma warning disable 0169
		/// <summary>
		/// Named as GetGetA001Handler in the Register attribute on A001's getter. It builds the
		/// delegate on the first call and returns the cached one afterwards. The cast to
		/// _JniMarshal_PP_L matches n_GetA001: two IntPtr parameters and an IntPtr result.
		/// </summary>
		static Delegate GetGetA001Handler ()
		{
			if (cb_getA001 == null)
				cb_getA001 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA001);
			return cb_getA001;
		}

		/// <summary>
		/// Entry point when Java calls getA001 on an object with a managed peer. GetObject finds or
		/// wraps that peer without taking ownership of the caller's reference. The virtual A001 is
		/// then read, so a managed override supplies the value, and the result is turned into a new
		/// Java string that is returned.
		/// </summary>
		static IntPtr n_GetA001 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A001);
		}

		/// <summary>
		/// Caches the delegate for the setA001 callback, built no more than once by the handler
		/// below.
		/// </summary>
		static Delegate? cb_setA001_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching for setA001; the cast to _JniMarshal_PPL_V matches
		/// n_SetA001_Ljava_lang_String_, which takes three IntPtr values and returns nothing.
		/// </summary>
		static Delegate GetSetA001_Ljava_lang_String_Handler ()
		{
			if (cb_setA001_Ljava_lang_String_ == null)
				cb_setA001_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA001_Ljava_lang_String_);
			return cb_setA001_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setA001: the Java String argument is copied into a managed string while
		/// its reference stays owned by the JNI caller, then assigned through the virtual A001 so
		/// an override sees it.
		/// </summary>
		static void n_SetA001_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a001)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only quiets the nullable warning; it adds no runtime check.
			var a001 = JNIEnv.GetString (native_a001, JniHandleOwnership.DoNotTransfer)!;
			__this.A001 = a001;
		}
#pragma warning restore 0169

		/// <summary>
		/// Public face of getA001 and setA001. Because the property is virtual, a subclass override
		/// is what n_GetA001 and n_SetA001_Ljava_lang_String_ reach when Java calls in, while these
		/// base accessors call out to Java.
		/// </summary>
		public virtual unsafe string? A001 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA001' and count(parameter)=0]"
			[Register ("getA001", "()Ljava/lang/String;", "GetGetA001Handler")]
			get {
				// The method key is the Java name and JNI signature joined by a dot: () means no
				// arguments, and Ljava/lang/String; means the result is a Java String.
				const string __id = "getA001.()Ljava/lang/String;";
				try {
					// Dispatches virtually on the Java side, so an overriding getA001 in a Java
					// subclass runs; null means no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the local reference after copying
					// the text, so repeated reads do not pile up local references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA001' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA001", "(Ljava/lang/String;)V", "GetSetA001_Ljava_lang_String_Handler")]
			set {
				// (Ljava/lang/String;)V: one String argument and a void result.
				const string __id = "setA001.(Ljava/lang/String;)V";
				// The managed value becomes a new Java string held as a local reference, which the
				// finally block below frees.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A one-slot argument array on the stack fits the single parameter and needs
					// no heap allocation or cleanup.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, so the local reference made for value is
					// always released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getA002 callback delegate, in the same role as cb_getA001.
		/// </summary>
		static Delegate? cb_getA002;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name GetGetA002Handler in the getter's Register attribute; the null check
		/// means the delegate is built once and reused.
		/// </summary>
		static Delegate GetGetA002Handler ()
		{
			if (cb_getA002 == null)
				cb_getA002 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA002);
			return cb_getA002;
		}

		/// <summary>
		/// Java-to-managed getter for A002: it reads the virtual property on the resolved peer, so
		/// a managed override supplies the value.
		/// </summary>
		static IntPtr n_GetA002 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A002);
		}

		static Delegate? cb_setA002_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the setA002 callback the first time it is asked for.
		/// </summary>
		static Delegate GetSetA002_Ljava_lang_String_Handler ()
		{
			if (cb_setA002_Ljava_lang_String_ == null)
				cb_setA002_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA002_Ljava_lang_String_);
			return cb_setA002_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter for A002; DoNotTransfer leaves both incoming references owned by
		/// the JNI caller.
		/// </summary>
		static void n_SetA002_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a002)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a002 = JNIEnv.GetString (native_a002, JniHandleOwnership.DoNotTransfer)!;
			__this.A002 = a002;
		}
#pragma warning restore 0169

		/// <summary>
		/// Worked trace: setting A002 = "x" makes one Java string, passes it as the only argument
		/// to setA002, then deletes that local reference. Reading A002 calls getA002 and copies its
		/// Java result into a new managed string.
		/// </summary>
		public virtual unsafe string? A002 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA002' and count(parameter)=0]"
			[Register ("getA002", "()Ljava/lang/String;", "GetGetA002Handler")]
			get {
				const string __id = "getA002.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// If a Java subclass overrides getA002, that version answers here because the
					// call dispatches virtually.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA002' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA002", "(Ljava/lang/String;)V", "GetSetA002_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA002.(Ljava/lang/String;)V";
				// The Java string made here exists only for the duration of this call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally so a failed call does not leave the reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getA003 callback delegate.
		/// </summary>
		static Delegate? cb_getA003;
#pragma warning disable 0169
		static Delegate GetGetA003Handler ()
		{
			if (cb_getA003 == null)
				cb_getA003 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA003);
			return cb_getA003;
		}

		/// <summary>
		/// Reached from Java through the delegate built by GetGetA003Handler; a managed read of
		/// A003 goes the other way, through the getter below.
		/// </summary>
		static IntPtr n_GetA003 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A003);
		}

		static Delegate? cb_setA003_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetA003_Ljava_lang_String_Handler ()
		{
			if (cb_setA003_Ljava_lang_String_ == null)
				cb_setA003_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA003_Ljava_lang_String_);
			return cb_setA003_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns through __this.A003 rather than storing the value directly, so it reaches
		/// whatever implementation the instance's type provides.
		/// </summary>
		static void n_SetA003_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a003)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a003 = JNIEnv.GetString (native_a003, JniHandleOwnership.DoNotTransfer)!;
			__this.A003 = a003;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same String-in, String-out pair as A001, bound to getA003 and setA003.
		/// </summary>
		public virtual unsafe string? A003 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA003' and count(parameter)=0]"
			[Register ("getA003", "()Ljava/lang/String;", "GetGetA003Handler")]
			get {
				// getA003 takes no arguments and returns a Java String, which gives this key.
				const string __id = "getA003.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA003' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA003", "(Ljava/lang/String;)V", "GetSetA003_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA003.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA003 with the single prepared argument; the Java method returns
					// nothing.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getA004 callback delegate.
		/// </summary>
		static Delegate? cb_getA004;
#pragma warning disable 0169
		static Delegate GetGetA004Handler ()
		{
			if (cb_getA004 == null)
				cb_getA004 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA004);
			return cb_getA004;
		}

		/// <summary>
		/// Java-to-managed getter for A004, with the same lookup and conversion steps as n_GetA001.
		/// </summary>
		static IntPtr n_GetA004 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A004);
		}

		static Delegate? cb_setA004_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetA004_Ljava_lang_String_Handler ()
		{
			if (cb_setA004_Ljava_lang_String_ == null)
				cb_setA004_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA004_Ljava_lang_String_);
			return cb_setA004_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter for A004; the managed copy of the string is what reaches the
		/// property.
		/// </summary>
		static void n_SetA004_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a004)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a004 = JNIEnv.GetString (native_a004, JniHandleOwnership.DoNotTransfer)!;
			__this.A004 = a004;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property mapped to getA004 and setA004. Text is copied on each crossing, so the
		/// managed string and the Java string are separate objects.
		/// </summary>
		public virtual unsafe string? A004 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA004' and count(parameter)=0]"
			[Register ("getA004", "()Ljava/lang/String;", "GetGetA004Handler")]
			get {
				const string __id = "getA004.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference from the call is consumed here, so __rm must not be used
					// afterwards.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA004' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA004", "(Ljava/lang/String;)V", "GetSetA004_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA004.(Ljava/lang/String;)V";
				// Converts value into a Java string before the try, so the finally block always
				// has a reference to delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getA005 callback delegate.
		/// </summary>
		static Delegate? cb_getA005;
#pragma warning disable 0169
		static Delegate GetGetA005Handler ()
		{
			if (cb_getA005 == null)
				cb_getA005 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA005);
			return cb_getA005;
		}

		/// <summary>
		/// Java-to-managed getter for A005, resolving the peer without taking over the caller's
		/// reference.
		/// </summary>
		static IntPtr n_GetA005 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A005);
		}

		static Delegate? cb_setA005_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetA005_Ljava_lang_String_Handler ()
		{
			if (cb_setA005_Ljava_lang_String_ == null)
				cb_setA005_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA005_Ljava_lang_String_);
			return cb_setA005_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter for A005, assigning through the virtual property.
		/// </summary>
		static void n_SetA005_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a005)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a005 = JNIEnv.GetString (native_a005, JniHandleOwnership.DoNotTransfer)!;
			__this.A005 = a005;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property mapped to getA005 and setA005 by the Register attributes on its
		/// accessors.
		/// </summary>
		public virtual unsafe string? A005 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA005' and count(parameter)=0]"
			[Register ("getA005", "()Ljava/lang/String;", "GetGetA005Handler")]
			get {
				const string __id = "getA005.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the returned Java string and frees its local reference in one step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA005' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA005", "(Ljava/lang/String;)V", "GetSetA005_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA005.(Ljava/lang/String;)V";
				// The local reference created here is deleted in the finally block after setA005
				// returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getA006 callback delegate, filled on the first call to GetGetA006Handler.
		/// </summary>
		static Delegate? cb_getA006;
#pragma warning disable 0169
		static Delegate GetGetA006Handler ()
		{
			if (cb_getA006 == null)
				cb_getA006 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA006);
			return cb_getA006;
		}

		/// <summary>
		/// Java-to-managed getter for A006: it looks up the peer, reads A006 and returns a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetA006 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A006);
		}

		/// <summary>
		/// Cache for the setA006 callback delegate.
		/// </summary>
		static Delegate? cb_setA006_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setA006 callback delegate once and returns the cached copy on later calls.
		/// </summary>
		static Delegate GetSetA006_Ljava_lang_String_Handler ()
		{
			if (cb_setA006_Ljava_lang_String_ == null)
				cb_setA006_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA006_Ljava_lang_String_);
			return cb_setA006_Ljava_lang_String_;
		}
#pragma warning restore 0169
	}
}
