/*
 * Exposes a Java device-information class to .NET as a managed peer whose string properties
 * forward to the Java getters and setters through JNI. Calls from managed code to Java go through
 * the shared _members table, which looks up each Java method by its "name.signature" key and
 * invokes it virtually on the wrapped handle. Calls from Java take the reverse path: for a managed
 * subclass, the runtime reads each Register attribute, calls the named Get…Handler method to get a
 * cached delegate, and binds it as the native method. A Java call then lands in the matching n_
 * method, which finds the managed instance and calls the virtual property. The static cb_ fields
 * are that delegate cache, shared by every instance, and an instance needs a valid Java handle
 * from one of the two constructors before any property is used.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	[global::Android.Runtime.RegisterAttribute ("com/ca/bellevo/argus/android/ddna/DeviceInfoDPNA", DoNotGenerateAcw=true)]
	public partial class DeviceInfoDPNA : global::Java.Lang.Object {
		/// <summary>
		/// Each cb_ field holds the delegate for one Java getter or setter once its Get…Handler
		/// method has built it, and stays null until then. Because they are static, the delegate is
		/// built at most once per run, not once per object. The suffix after the property name
		/// encodes the Java parameter types, so "_Ljava_lang_String_" marks the setter that takes
		/// one java.lang.String.
		/// </summary>
		static global::System.Delegate? cb_getA001;
		static global::System.Delegate? cb_setA001_Ljava_lang_String_;
		static global::System.Delegate? cb_getA002;
		static global::System.Delegate? cb_setA002_Ljava_lang_String_;
		static global::System.Delegate? cb_getA003;
		static global::System.Delegate? cb_setA003_Ljava_lang_String_;
		static global::System.Delegate? cb_getA004;
		static global::System.Delegate? cb_setA004_Ljava_lang_String_;
		static global::System.Delegate? cb_getA005;
		static global::System.Delegate? cb_setA005_Ljava_lang_String_;
		static global::System.Delegate? cb_getA006;
		static global::System.Delegate? cb_setA006_Ljava_lang_String_;
		static global::System.Delegate? cb_getA007;
		static global::System.Delegate? cb_setA007_Ljava_lang_String_;
		static global::System.Delegate? cb_getA008;
		static global::System.Delegate? cb_setA008_Ljava_lang_String_;
		static global::System.Delegate? cb_getA009;
		static global::System.Delegate? cb_setA009_Ljava_lang_String_;
		static global::System.Delegate? cb_getA010;
		static global::System.Delegate? cb_setA010_Ljava_lang_String_;
		static global::System.Delegate? cb_getA011;
		static global::System.Delegate? cb_setA011_Ljava_lang_String_;
		static global::System.Delegate? cb_getA012;
		static global::System.Delegate? cb_setA012_Ljava_lang_String_;
		static global::System.Delegate? cb_getA013;
		static global::System.Delegate? cb_setA013_Ljava_lang_String_;
		static global::System.Delegate? cb_getA014;
		static global::System.Delegate? cb_setA014_Ljava_lang_String_;
		static global::System.Delegate? cb_getA015;
		static global::System.Delegate? cb_setA015_Ljava_lang_String_;
		static global::System.Delegate? cb_getA016;
		static global::System.Delegate? cb_setA016_Ljava_lang_String_;
		static global::System.Delegate? cb_getA017;
		static global::System.Delegate? cb_setA017_Ljava_lang_String_;
		static global::System.Delegate? cb_getA018;
		static global::System.Delegate? cb_setA018_Ljava_lang_String_;
		static global::System.Delegate? cb_getA019;
		static global::System.Delegate? cb_setA019_Ljava_lang_String_;
		static global::System.Delegate? cb_getA020;
		static global::System.Delegate? cb_setA020_Ljava_lang_String_;
		static global::System.Delegate? cb_getA021;
		static global::System.Delegate? cb_setA021_Ljava_lang_String_;
		static global::System.Delegate? cb_getA022;
		static global::System.Delegate? cb_setA022_Ljava_lang_String_;
		static global::System.Delegate? cb_getA023;
		static global::System.Delegate? cb_setA023_Ljava_lang_String_;
		static global::System.Delegate? cb_getA024;
		static global::System.Delegate? cb_setA024_Ljava_lang_String_;
		static global::System.Delegate? cb_getA025;
		static global::System.Delegate? cb_setA025_Ljava_lang_String_;
		static global::System.Delegate? cb_getA026;
		static global::System.Delegate? cb_setA026_Ljava_lang_String_;
		static global::System.Delegate? cb_getA027;
		static global::System.Delegate? cb_setA027_Ljava_lang_String_;
		static global::System.Delegate? cb_getA028;
		static global::System.Delegate? cb_setA028_Ljava_lang_String_;
		static global::System.Delegate? cb_getA029;
		static global::System.Delegate? cb_setA029_Ljava_lang_String_;
		static global::System.Delegate? cb_getA030;
		static global::System.Delegate? cb_setA030_Ljava_lang_String_;
		static global::System.Delegate? cb_getA031;
		static global::System.Delegate? cb_setA031_Ljava_lang_String_;
		static global::System.Delegate? cb_getA032;
		static global::System.Delegate? cb_setA032_Ljava_lang_String_;
		static global::System.Delegate? cb_getA033;
		static global::System.Delegate? cb_setA033_Ljava_lang_String_;
		static global::System.Delegate? cb_getA034;
		static global::System.Delegate? cb_setA034_Ljava_lang_String_;
		static global::System.Delegate? cb_getA035;
		static global::System.Delegate? cb_setA035_Ljava_lang_String_;
		static global::System.Delegate? cb_getA036;
		static global::System.Delegate? cb_setA036_Ljava_lang_String_;
		static global::System.Delegate? cb_getA037;
		static global::System.Delegate? cb_setA037_Ljava_lang_String_;
		static global::System.Delegate? cb_getA038;
		static global::System.Delegate? cb_setA038_Ljava_lang_String_;
		static global::System.Delegate? cb_getA039;
		static global::System.Delegate? cb_setA039_Ljava_lang_String_;
		static global::System.Delegate? cb_getA040;
		static global::System.Delegate? cb_setA040_Ljava_lang_String_;
		static global::System.Delegate? cb_getA041;
		static global::System.Delegate? cb_setA041_Ljava_lang_String_;
		static global::System.Delegate? cb_getA042;
		static global::System.Delegate? cb_setA042_Ljava_lang_String_;
		static global::System.Delegate? cb_getA043;
		static global::System.Delegate? cb_setA043_Ljava_lang_String_;
		static global::System.Delegate? cb_getA044;
		static global::System.Delegate? cb_setA044_Ljava_lang_String_;
		static global::System.Delegate? cb_getA045;
		static global::System.Delegate? cb_setA045_Ljava_lang_String_;
		static global::System.Delegate? cb_getA046;
		static global::System.Delegate? cb_setA046_Ljava_lang_String_;
		static global::System.Delegate? cb_getA047;
		static global::System.Delegate? cb_setA047_Ljava_lang_String_;
		static global::System.Delegate? cb_getA048;
		static global::System.Delegate? cb_setA048_Ljava_lang_String_;
		static global::System.Delegate? cb_getA049;
		static global::System.Delegate? cb_setA049_Ljava_lang_String_;
		static global::System.Delegate? cb_getA050;
		static global::System.Delegate? cb_setA050_Ljava_lang_String_;
		static global::System.Delegate? cb_getA051;
		static global::System.Delegate? cb_setA051_Ljava_lang_String_;
		static global::System.Delegate? cb_getA052;
		static global::System.Delegate? cb_setA052_Ljava_lang_String_;
		static global::System.Delegate? cb_getA053;
		static global::System.Delegate? cb_setA053_Ljava_lang_String_;
		static global::System.Delegate? cb_getA054;
		static global::System.Delegate? cb_setA054_Ljava_lang_String_;
		static global::System.Delegate? cb_getA055;
		static global::System.Delegate? cb_setA055_Ljava_lang_String_;
		static global::System.Delegate? cb_getA056;
		static global::System.Delegate? cb_setA056_Ljava_lang_String_;
		static global::System.Delegate? cb_getA057;
		static global::System.Delegate? cb_setA057_Ljava_lang_String_;
		static global::System.Delegate? cb_getA058;
		static global::System.Delegate? cb_setA058_Ljava_lang_String_;
		static global::System.Delegate? cb_getA059;
		static global::System.Delegate? cb_setA059_Ljava_lang_String_;
		static global::System.Delegate? cb_getA060;
		static global::System.Delegate? cb_setA060_Ljava_lang_String_;
		static global::System.Delegate? cb_getA061;
		static global::System.Delegate? cb_setA061_Ljava_lang_String_;
		static global::System.Delegate? cb_getA062;
		static global::System.Delegate? cb_setA062_Ljava_lang_String_;
		static global::System.Delegate? cb_getA063;
		static global::System.Delegate? cb_setA063_Ljava_lang_String_;
		static global::System.Delegate? cb_getA064;
		static global::System.Delegate? cb_setA064_Ljava_lang_String_;
		static global::System.Delegate? cb_getA065;
		static global::System.Delegate? cb_setA065_Ljava_lang_String_;
		static global::System.Delegate? cb_getA066;
		static global::System.Delegate? cb_setA066_Ljava_lang_String_;
		static global::System.Delegate? cb_getA067;
		static global::System.Delegate? cb_setA067_Ljava_lang_String_;
		static global::System.Delegate? cb_getA068;
		static global::System.Delegate? cb_setA068_Ljava_lang_String_;
		static global::System.Delegate? cb_getA069;
		static global::System.Delegate? cb_setA069_Ljava_lang_String_;
		static global::System.Delegate? cb_getA070;
		static global::System.Delegate? cb_setA070_Ljava_lang_String_;
		static global::System.Delegate? cb_getA071;
		static global::System.Delegate? cb_setA071_Ljava_lang_String_;
		static global::System.Delegate? cb_getA072;
		static global::System.Delegate? cb_setA072_Ljava_lang_String_;
		static global::System.Delegate? cb_getA073;
		static global::System.Delegate? cb_setA073_Ljava_lang_String_;
		static global::System.Delegate? cb_getA074;
		static global::System.Delegate? cb_setA074_Ljava_lang_String_;
		static global::System.Delegate? cb_getA075;
		static global::System.Delegate? cb_setA075_Ljava_lang_String_;
		static global::System.Delegate? cb_getA076;
		static global::System.Delegate? cb_setA076_Ljava_lang_String_;
		static global::System.Delegate? cb_getA077;
		static global::System.Delegate? cb_setA077_Ljava_lang_String_;
		static global::System.Delegate? cb_getA078;
		static global::System.Delegate? cb_setA078_Ljava_lang_String_;
		static global::System.Delegate? cb_getA079;
		static global::System.Delegate? cb_setA079_Ljava_lang_String_;
		static global::System.Delegate? cb_getA080;
		static global::System.Delegate? cb_setA080_Ljava_lang_String_;
		static global::System.Delegate? cb_getA081;
		static global::System.Delegate? cb_setA081_Ljava_lang_String_;
		static global::System.Delegate? cb_getA082;
		static global::System.Delegate? cb_setA082_Ljava_lang_String_;
		static global::System.Delegate? cb_getA083;
		static global::System.Delegate? cb_setA083_Ljava_lang_String_;
		static global::System.Delegate? cb_getA084;
		static global::System.Delegate? cb_setA084_Ljava_lang_String_;
		static global::System.Delegate? cb_getA085;
		static global::System.Delegate? cb_setA085_Ljava_lang_String_;
		static global::System.Delegate? cb_getA086;
		static global::System.Delegate? cb_setA086_Ljava_lang_String_;
		static global::System.Delegate? cb_getA087;
		static global::System.Delegate? cb_setA087_Ljava_lang_String_;
		static global::System.Delegate? cb_getA088;
		static global::System.Delegate? cb_setA088_Ljava_lang_String_;
		static global::System.Delegate? cb_getA089;
		static global::System.Delegate? cb_setA089_Ljava_lang_String_;
		static global::System.Delegate? cb_getA090;
		static global::System.Delegate? cb_setA090_Ljava_lang_String_;
		static global::System.Delegate? cb_getA091;
		static global::System.Delegate? cb_setA091_Ljava_lang_String_;
		static global::System.Delegate? cb_getA092;
		static global::System.Delegate? cb_setA092_Ljava_lang_String_;
		static global::System.Delegate? cb_getA093;
		static global::System.Delegate? cb_setA093_Ljava_lang_String_;
		static global::System.Delegate? cb_getA094;
		static global::System.Delegate? cb_setA094_Ljava_lang_String_;
		static global::System.Delegate? cb_getA095;
		static global::System.Delegate? cb_setA095_Ljava_lang_String_;
		static global::System.Delegate? cb_getA096;
		static global::System.Delegate? cb_setA096_Ljava_lang_String_;
		static global::System.Delegate? cb_getA097;
		static global::System.Delegate? cb_setA097_Ljava_lang_String_;
		static global::System.Delegate? cb_getA098;
		static global::System.Delegate? cb_setA098_Ljava_lang_String_;
		static global::System.Delegate? cb_getA099;
		static global::System.Delegate? cb_setA099_Ljava_lang_String_;
		static global::System.Delegate? cb_getA100;
		static global::System.Delegate? cb_setA100_Ljava_lang_String_;
		static global::System.Delegate? cb_getA101;
		static global::System.Delegate? cb_setA101_Ljava_lang_String_;
		static global::System.Delegate? cb_getA102;
		static global::System.Delegate? cb_setA102_Ljava_lang_String_;
		static global::System.Delegate? cb_getA103;
		static global::System.Delegate? cb_setA103_Ljava_lang_String_;
		static global::System.Delegate? cb_getA104;
		static global::System.Delegate? cb_setA104_Ljava_lang_String_;
		static global::System.Delegate? cb_getA105;
		static global::System.Delegate? cb_setA105_Ljava_lang_String_;
		static global::System.Delegate? cb_getA106;
		static global::System.Delegate? cb_setA106_Ljava_lang_String_;
		static global::System.Delegate? cb_getA107;
		static global::System.Delegate? cb_setA107_Ljava_lang_String_;
		static global::System.Delegate? cb_getA108;
		static global::System.Delegate? cb_setA108_Ljava_lang_String_;
		static global::System.Delegate? cb_getA109;
		static global::System.Delegate? cb_setA109_Ljava_lang_String_;
		static global::System.Delegate? cb_getA110;
		static global::System.Delegate? cb_setA110_Ljava_lang_String_;
		static global::System.Delegate? cb_getA111;
		static global::System.Delegate? cb_setA111_Ljava_lang_String_;
		static global::System.Delegate? cb_getA112;
		static global::System.Delegate? cb_setA112_Ljava_lang_String_;
		static global::System.Delegate? cb_getA113;
		static global::System.Delegate? cb_setA113_Ljava_lang_String_;
		static global::System.Delegate? cb_getA114;
		static global::System.Delegate? cb_setA114_Ljava_lang_String_;
		static global::System.Delegate? cb_getA115;
		static global::System.Delegate? cb_setA115_Ljava_lang_String_;
		static global::System.Delegate? cb_getA116;
		static global::System.Delegate? cb_setA116_Ljava_lang_String_;
		static global::System.Delegate? cb_getA117;
		static global::System.Delegate? cb_setA117_Ljava_lang_String_;
		static global::System.Delegate? cb_getA118;
		static global::System.Delegate? cb_setA118_Ljava_lang_String_;
		static global::System.Delegate? cb_getA119;
		static global::System.Delegate? cb_setA119_Ljava_lang_String_;
		static global::System.Delegate? cb_getA120;
		static global::System.Delegate? cb_setA120_Ljava_lang_String_;
		static global::System.Delegate? cb_getA121;
		static global::System.Delegate? cb_setA121_Ljava_lang_String_;
		static global::System.Delegate? cb_getA122;
		static global::System.Delegate? cb_setA122_Ljava_lang_String_;
		static global::System.Delegate? cb_getA123;
		static global::System.Delegate? cb_setA123_Ljava_lang_String_;
		static global::System.Delegate? cb_getA124;
		static global::System.Delegate? cb_setA124_Ljava_lang_String_;
		static global::System.Delegate? cb_getA125;
		static global::System.Delegate? cb_setA125_Ljava_lang_String_;
		static global::System.Delegate? cb_getA126;
		static global::System.Delegate? cb_setA126_Ljava_lang_String_;
		static global::System.Delegate? cb_getA127;
		static global::System.Delegate? cb_setA127_Ljava_lang_String_;
		static global::System.Delegate? cb_getA128;
		static global::System.Delegate? cb_setA128_Ljava_lang_String_;
		static global::System.Delegate? cb_getA129;
		static global::System.Delegate? cb_setA129_Ljava_lang_String_;
		static global::System.Delegate? cb_getA130;
		static global::System.Delegate? cb_setA130_Ljava_lang_String_;
		static global::System.Delegate? cb_getA131;
		static global::System.Delegate? cb_setA131_Ljava_lang_String_;
		static global::System.Delegate? cb_getA132;
		static global::System.Delegate? cb_setA132_Ljava_lang_String_;
		static global::System.Delegate? cb_getA133;
		static global::System.Delegate? cb_setA133_Ljava_lang_String_;
		static global::System.Delegate? cb_getA134;
		static global::System.Delegate? cb_setA134_Ljava_lang_String_;
		static global::System.Delegate? cb_getA135;
		static global::System.Delegate? cb_setA135_Ljava_lang_String_;
		static global::System.Delegate? cb_getA136;
		static global::System.Delegate? cb_setA136_Ljava_lang_String_;
		static global::System.Delegate? cb_getA137;
		static global::System.Delegate? cb_setA137_Ljava_lang_String_;
		/// <summary>
		/// The C-prefixed entries follow the same getter/setter pairing as the A-prefixed ones. The
		/// runtime reaches them only by the handler names given in Register attributes, so a field
		/// keeps its meaning only while its handler keeps the same name.
		/// </summary>
		static global::System.Delegate? cb_getC001;
		static global::System.Delegate? cb_setC001_Ljava_lang_String_;
		static global::System.Delegate? cb_getC002;
		static global::System.Delegate? cb_setC002_Ljava_lang_String_;
		static global::System.Delegate? cb_getC003;
		static global::System.Delegate? cb_setC003_Ljava_lang_String_;
		static global::System.Delegate? cb_getC004;
		static global::System.Delegate? cb_setC004_Ljava_lang_String_;
		static global::System.Delegate? cb_getC005;
		static global::System.Delegate? cb_setC005_Ljava_lang_String_;
		static global::System.Delegate? cb_getC006;
		static global::System.Delegate? cb_setC006_Ljava_lang_String_;
		static global::System.Delegate? cb_getC007;
		static global::System.Delegate? cb_setC007_Ljava_lang_String_;
		static global::System.Delegate? cb_getC008;
		static global::System.Delegate? cb_setC008_Ljava_lang_String_;
		static global::System.Delegate? cb_getC009;
		static global::System.Delegate? cb_setC009_Ljava_lang_String_;
		static global::System.Delegate? cb_getC010;
		static global::System.Delegate? cb_setC010_Ljava_lang_String_;
		static global::System.Delegate? cb_getC011;
		static global::System.Delegate? cb_setC011_Ljava_lang_String_;
		static global::System.Delegate? cb_getC012;
		static global::System.Delegate? cb_setC012_Ljava_lang_String_;
		/// <summary>
		/// Delegate slot for the Java method addNonReadableDeviceParams. Its mangled suffix encodes
		/// two parameters, a java.util.List and a DeviceInfoDPNA, in the order the JNI signature
		/// lists them.
		/// </summary>
		static global::System.Delegate? cb_addNonReadableDeviceParams_Ljava_util_List_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_;

		/// <summary>
		/// Returns the JNI class reference that _members resolved for the bound Java class. The
		/// handle belongs to _members, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads this to find the method and field IDs for this type, and every getter
		/// and setter below goes through the same _members instance. The attributes only hide it
		/// from the debugger and from code completion; it is not meant for direct use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the Java.Lang.Object base tell whether the
		/// running instance is exactly this binding type or a managed subclass of it. That check
		/// decides how calls through the base are dispatched.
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
		/// Activation constructor, used when the runtime must wrap a Java object that already
		/// exists, for example one returned from Java. transfer tells the base whether to take over
		/// javaReference or leave it with the caller, and no Java constructor runs on this path.
		/// </summary>
		protected DeviceInfoDPNA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe DeviceInfoDPNA () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and is bound to this instance,
			// for example when Java created it first and the runtime is activating the managed
			// side. Returning here stops a second Java object from being created for the same
			// managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				{
					// Passing GetType() instead of the fixed base type means a managed subclass
					// gets an instance of its own generated Java class, so its overrides are
					// reachable from Java. SetHandle must come before FinishCreateInstance: the
					// Java "()V" constructor runs in that second step, and if it calls back into
					// an overridden getter, the runtime has to be able to map the handle back to
					// this object. TransferLocalRef lets the base turn the local reference into
					// one it owns.
					var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}
			} finally {
			}
		}

		/// <summary>
		/// The string "GetGetA001Handler" in the getter's Register attribute names this method, so
		/// renaming it breaks the link from Java without any compile error. The first call wraps
		/// n_GetA001 in a marshalling delegate through JNINativeWrapper and caches it, and later
		/// calls return the same object.
		/// </summary>
		static Delegate GetGetA001Handler ()
		{
			if (cb_getA001 == null)
				cb_getA001 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA001);
			return cb_getA001;
		}

		/// <summary>
		/// Native entry point that Java's getA001 reaches on a managed subclass. jnienv and
		/// native__this are borrowed from the JNI caller, which is why GetObject uses
		/// DoNotTransfer: the managed wrapper must not delete a reference it does not own. It then
		/// reads the virtual property, so a managed override supplies the value.
		/// </summary>
		static IntPtr n_GetA001 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a fresh Java string as a local reference. Returning it hands it to
			// the JNI caller, so it is not deleted here.
			return JNIEnv.NewString (__this.A001);
		}

		/// <summary>
		/// Cached the same way as the getter handler, but wrapping the one-argument void
		/// trampoline. It is found by the name in the setter's Register attribute.
		/// </summary>
		static Delegate GetSetA001_Ljava_lang_String_Handler ()
		{
			if (cb_setA001_Ljava_lang_String_ == null)
				cb_setA001_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA001_Ljava_lang_String_);
			return cb_setA001_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setA001 lands here with the new value as a borrowed jstring. GetString copies it
		/// into a managed string without taking ownership. The null-forgiving operator only quiets
		/// the nullable warning, so a Java null reaches the setter as a managed null.
		/// </summary>
		static void n_SetA001_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a001)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a001 = JNIEnv.GetString (native_a001, JniHandleOwnership.DoNotTransfer);
			__this.A001 = a001!;
		}

		/// <summary>
		/// Virtual so that a managed subclass can override it, and the trampolines above then route
		/// Java calls to that override. The base getter and setter call the Java methods with
		/// virtual dispatch, so an override in a Java subclass also takes effect.
		/// </summary>
		public virtual unsafe string A001 {
			[global::Android.Runtime.Register ("getA001", "()Ljava/lang/String;", "GetGetA001Handler")]
			get {
				// Invokes getA001 with no arguments, then copies the returned Java string into a
				// managed one. TransferLocalRef lets GetString delete the local reference after
				// copying, so repeated reads do not pile up local references in the JNI frame.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA001.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setA001", "(Ljava/lang/String;)V", "GetSetA001_Ljava_lang_String_Handler")]
			set {
				// The Java copy of value lives only for this call. Deleting it in the finally
				// block releases it even when the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single stack-allocated argument slot avoids a heap allocation per call. It
					// is valid only until the setter returns, which is long enough because Java
					// receives the string reference, not the slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA001.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy cache as for A001. The string "()Ljava/lang/String;" on the getter reads as no
		/// parameters and a java.lang.String return, and the handler must wrap a delegate of
		/// matching shape.
		/// </summary>
		static Delegate GetGetA002Handler ()
		{
			if (cb_getA002 == null)
				cb_getA002 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA002);
			return cb_getA002;
		}

		/// <summary>
		/// Resolves the managed peer for the borrowed receiver and returns the property value as a
		/// new Java string owned by the JNI caller.
		/// </summary>
		static IntPtr n_GetA002 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A002);
		}

		/// <summary>
		/// Builds and caches the setter delegate. The Register attribute's third argument must name
		/// this exact method.
		/// </summary>
		static Delegate GetSetA002_Ljava_lang_String_Handler ()
		{
			if (cb_setA002_Ljava_lang_String_ == null)
				cb_setA002_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA002_Ljava_lang_String_);
			return cb_setA002_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming jstring without owning it and assigns it through the virtual
		/// property, so a managed override of the setter runs.
		/// </summary>
		static void n_SetA002_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a002)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a002 = JNIEnv.GetString (native_a002, JniHandleOwnership.DoNotTransfer);
			__this.A002 = a002!;
		}

		/// <summary>
		/// Same forwarding pattern as A001. Reading goes to Java getA002, and writing sends one
		/// java.lang.String to setA002, whose signature "(Ljava/lang/String;)V" means one String
		/// parameter and a void return.
		/// </summary>
		public virtual unsafe string A002 {
			[global::Android.Runtime.Register ("getA002", "()Ljava/lang/String;", "GetGetA002Handler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA002.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setA002", "(Ljava/lang/String;)V", "GetSetA002_Ljava_lang_String_Handler")]
			set {
				// Created here and released in the finally block below, so each write allocates
				// and frees exactly one local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA002.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The cast type _JniMarshal_PP_L describes the native shape: two pointer arguments (the
		/// JNI environment and the receiver) and a reference result. It must match n_GetA003's
		/// parameters or delegate creation fails.
		/// </summary>
		static Delegate GetGetA003Handler ()
		{
			if (cb_getA003 == null)
				cb_getA003 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA003);
			return cb_getA003;
		}

		/// <summary>
		/// Reads the managed property value and turns it into a Java string for the caller.
		/// </summary>
		static IntPtr n_GetA003 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A003);
		}

		/// <summary>
		/// _JniMarshal_PPL_V is the setter shape: the two pointers plus one reference argument,
		/// with a void result, matching n_SetA003_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetA003_Ljava_lang_String_Handler ()
		{
			if (cb_setA003_Ljava_lang_String_ == null)
				cb_setA003_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA003_Ljava_lang_String_);
			return cb_setA003_Ljava_lang_String_;
		}

		/// <summary>
		/// The receiver and the argument are both borrowed references, so neither is released here.
		/// </summary>
		static void n_SetA003_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a003)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a003 = JNIEnv.GetString (native_a003, JniHandleOwnership.DoNotTransfer);
			__this.A003 = a003!;
		}

		/// <summary>
		/// The lookup key "getA003.()Ljava/lang/String;" joins the Java method name and signature
		/// with a dot. The first use resolves and caches the method ID in _members, and later calls
		/// reuse it.
		/// </summary>
		public virtual unsafe string A003 {
			[global::Android.Runtime.Register ("getA003", "()Ljava/lang/String;", "GetGetA003Handler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA003.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setA003", "(Ljava/lang/String;)V", "GetSetA003_Ljava_lang_String_Handler")]
			set {
				// Converts the managed value to a Java string before the argument slot is filled.
				// Java receives only the reference, never the managed string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA003.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached after the first call, so every managed subclass that registers getA004 shares one
		/// delegate.
		/// </summary>
		static Delegate GetGetA004Handler ()
		{
			if (cb_getA004 == null)
				cb_getA004 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA004);
			return cb_getA004;
		}

		/// <summary>
		/// Returns a freshly created Java string that the JNI caller owns and frees.
		/// </summary>
		static IntPtr n_GetA004 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A004);
		}

		/// <summary>
		/// Handler for the A004 setter, found through the name in its Register attribute.
		/// </summary>
		static Delegate GetSetA004_Ljava_lang_String_Handler ()
		{
			if (cb_setA004_Ljava_lang_String_ == null)
				cb_setA004_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA004_Ljava_lang_String_);
			return cb_setA004_Ljava_lang_String_;
		}

		/// <summary>
		/// Like the other setter trampolines, it passes a Java null through to the property as
		/// null.
		/// </summary>
		static void n_SetA004_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a004)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a004 = JNIEnv.GetString (native_a004, JniHandleOwnership.DoNotTransfer);
			__this.A004 = a004!;
		}

		/// <summary>
		/// As an example of a round trip: setting A004 to "abc" creates one Java string, passes it
		/// as the only argument to setA004, then deletes that local reference. A later read calls
		/// getA004, copies the returned reference back into "abc" and releases it.
		/// </summary>
		public virtual unsafe string A004 {
			[global::Android.Runtime.Register ("getA004", "()Ljava/lang/String;", "GetGetA004Handler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA004.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setA004", "(Ljava/lang/String;)V", "GetSetA004_Ljava_lang_String_Handler")]
			set {
				// The local reference must outlive the invocation below, which is why it is
				// deleted only in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA004.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same cached-delegate pattern; the JNI signature and the marshal type have to agree.
		/// </summary>
		static Delegate GetGetA005Handler ()
		{
			if (cb_getA005 == null)
				cb_getA005 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA005);
			return cb_getA005;
		}

		/// <summary>
		/// Borrowed receiver in, new Java string out.
		/// </summary>
		static IntPtr n_GetA005 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A005);
		}

		/// <summary>
		/// Builds the setter delegate on first use only.
		/// </summary>
		static Delegate GetSetA005_Ljava_lang_String_Handler ()
		{
			if (cb_setA005_Ljava_lang_String_ == null)
				cb_setA005_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA005_Ljava_lang_String_);
			return cb_setA005_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed jstring into a managed string and assigns it through the virtual
		/// property.
		/// </summary>
		static void n_SetA005_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a005)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a005 = JNIEnv.GetString (native_a005, JniHandleOwnership.DoNotTransfer);
			__this.A005 = a005!;
		}

		/// <summary>
		/// Reads and writes forward to the Java getA005 and setA005 with virtual dispatch on the
		/// wrapped handle.
		/// </summary>
		public virtual unsafe string A005 {
			[global::Android.Runtime.Register ("getA005", "()Ljava/lang/String;", "GetGetA005Handler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA005.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setA005", "(Ljava/lang/String;)V", "GetSetA005_Ljava_lang_String_Handler")]
			set {
				// This reference is released in the finally block whether or not the Java call
				// succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA005.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The last getter handler shown follows the same lazy cache: null on the first call, the
		/// stored delegate after that.
		/// </summary>
		static Delegate GetGetA006Handler ()
		{
			if (cb_getA006 == null)
				cb_getA006 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA006);
			return cb_getA006;
		}

		/// <summary>
		/// Java's getA006 lands here on a managed subclass. The receiver is borrowed
		/// (DoNotTransfer), and the value comes from the virtual A006 property.
		/// </summary>
		static IntPtr n_GetA006 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The new local string reference is handed back to the JNI caller, which owns it from
			// here on.
			return JNIEnv.NewString (__this.A006);
		}
	}
}
