/*
 * Exposes a Java class to managed code as a Java.Lang.Object peer whose string properties, such as
 * A001 to A006, read and write through JNI calls to the matching Java getter and setter. Calls
 * from managed code to Java go through the peer-members table _members, which looks up each Java
 * method by a "name.signature" key and invokes it on the object's JNI handle. Calls from Java to
 * managed code go the other way. Each Register attribute names a static connector method that
 * lazily builds and caches a delegate in a static cb_ field, and that delegate wraps an n_ method
 * that finds the managed peer and calls the property, so overrides in a managed subclass answer
 * calls made from Java. Instances come either from the public constructor, which creates the Java
 * object, or from the protected handle constructor, which wraps a Java object that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace BravaVia.Bellevo.Argus.Android.Ddna {


	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']"
	[global::Android.Runtime.Register ("com/ca/bellevo/argus/android/ddna/DeviceInfoDPNA", DoNotGenerateAcw=true)]
	public partial class DeviceInfoDPNA : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the delegate that Java uses to call the A001 getter; it stays null until
		/// GetGetA001Handler first runs and is then reused, because it is static and nothing here
		/// resets it. Every other cb_get and cb_set field follows the same rule of one slot per
		/// Java method.
		/// </summary>
		static Delegate cb_getA001;
#pragma warning disable 0169
		/// <summary>
		/// Setter slot; the suffix Ljava_lang_String_ is the JNI type descriptor Ljava/lang/String;
		/// with its punctuation replaced, which tells apart methods that share a Java name but take
		/// different parameters.
		/// </summary>
		static Delegate cb_setA001_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA002;
#pragma warning disable 0169
		static Delegate cb_setA002_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA003;
#pragma warning disable 0169
		static Delegate cb_setA003_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA004;
#pragma warning disable 0169
		static Delegate cb_setA004_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA005;
#pragma warning disable 0169
		static Delegate cb_setA005_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA006;
#pragma warning disable 0169
		static Delegate cb_setA006_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA007;
#pragma warning disable 0169
		static Delegate cb_setA007_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA008;
#pragma warning disable 0169
		static Delegate cb_setA008_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA009;
#pragma warning disable 0169
		static Delegate cb_setA009_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA010;
#pragma warning disable 0169
		static Delegate cb_setA010_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA011;
#pragma warning disable 0169
		static Delegate cb_setA011_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA012;
#pragma warning disable 0169
		static Delegate cb_setA012_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA013;
#pragma warning disable 0169
		static Delegate cb_setA013_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA014;
#pragma warning disable 0169
		static Delegate cb_setA014_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA015;
#pragma warning disable 0169
		static Delegate cb_setA015_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA016;
#pragma warning disable 0169
		static Delegate cb_setA016_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA017;
#pragma warning disable 0169
		static Delegate cb_setA017_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA018;
#pragma warning disable 0169
		static Delegate cb_setA018_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA019;
#pragma warning disable 0169
		static Delegate cb_setA019_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA020;
#pragma warning disable 0169
		static Delegate cb_setA020_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA021;
#pragma warning disable 0169
		static Delegate cb_setA021_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA022;
#pragma warning disable 0169
		static Delegate cb_setA022_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA023;
#pragma warning disable 0169
		static Delegate cb_setA023_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA024;
#pragma warning disable 0169
		static Delegate cb_setA024_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA025;
#pragma warning disable 0169
		static Delegate cb_setA025_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA026;
#pragma warning disable 0169
		static Delegate cb_setA026_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA027;
#pragma warning disable 0169
		static Delegate cb_setA027_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA028;
#pragma warning disable 0169
		static Delegate cb_setA028_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA029;
#pragma warning disable 0169
		static Delegate cb_setA029_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA030;
#pragma warning disable 0169
		static Delegate cb_setA030_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA031;
#pragma warning disable 0169
		static Delegate cb_setA031_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA032;
#pragma warning disable 0169
		static Delegate cb_setA032_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA033;
#pragma warning disable 0169
		static Delegate cb_setA033_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA034;
#pragma warning disable 0169
		static Delegate cb_setA034_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA035;
#pragma warning disable 0169
		static Delegate cb_setA035_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA036;
#pragma warning disable 0169
		static Delegate cb_setA036_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA037;
#pragma warning disable 0169
		static Delegate cb_setA037_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA038;
#pragma warning disable 0169
		static Delegate cb_setA038_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA039;
#pragma warning disable 0169
		static Delegate cb_setA039_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA040;
#pragma warning disable 0169
		static Delegate cb_setA040_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA041;
#pragma warning disable 0169
		static Delegate cb_setA041_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA042;
#pragma warning disable 0169
		static Delegate cb_setA042_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA043;
#pragma warning disable 0169
		static Delegate cb_setA043_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA044;
#pragma warning disable 0169
		static Delegate cb_setA044_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA045;
#pragma warning disable 0169
		static Delegate cb_setA045_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA046;
#pragma warning disable 0169
		static Delegate cb_setA046_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA047;
#pragma warning disable 0169
		static Delegate cb_setA047_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA048;
#pragma warning disable 0169
		static Delegate cb_setA048_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA049;
#pragma warning disable 0169
		static Delegate cb_setA049_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA050;
#pragma warning disable 0169
		static Delegate cb_setA050_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA051;
#pragma warning disable 0169
		static Delegate cb_setA051_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA052;
#pragma warning disable 0169
		static Delegate cb_setA052_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA053;
#pragma warning disable 0169
		static Delegate cb_setA053_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA054;
#pragma warning disable 0169
		static Delegate cb_setA054_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA055;
#pragma warning disable 0169
		static Delegate cb_setA055_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA056;
#pragma warning disable 0169
		static Delegate cb_setA056_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA057;
#pragma warning disable 0169
		static Delegate cb_setA057_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA058;
#pragma warning disable 0169
		static Delegate cb_setA058_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA059;
#pragma warning disable 0169
		static Delegate cb_setA059_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA060;
#pragma warning disable 0169
		static Delegate cb_setA060_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA061;
#pragma warning disable 0169
		static Delegate cb_setA061_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA062;
#pragma warning disable 0169
		static Delegate cb_setA062_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA063;
#pragma warning disable 0169
		static Delegate cb_setA063_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA064;
#pragma warning disable 0169
		static Delegate cb_setA064_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA065;
#pragma warning disable 0169
		static Delegate cb_setA065_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA066;
#pragma warning disable 0169
		static Delegate cb_setA066_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA067;
#pragma warning disable 0169
		static Delegate cb_setA067_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA068;
#pragma warning disable 0169
		static Delegate cb_setA068_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA069;
#pragma warning disable 0169
		static Delegate cb_setA069_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA070;
#pragma warning disable 0169
		static Delegate cb_setA070_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA071;
#pragma warning disable 0169
		static Delegate cb_setA071_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA072;
#pragma warning disable 0169
		static Delegate cb_setA072_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA073;
#pragma warning disable 0169
		static Delegate cb_setA073_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA074;
#pragma warning disable 0169
		static Delegate cb_setA074_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA075;
#pragma warning disable 0169
		static Delegate cb_setA075_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA076;
#pragma warning disable 0169
		static Delegate cb_setA076_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA077;
#pragma warning disable 0169
		static Delegate cb_setA077_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA078;
#pragma warning disable 0169
		static Delegate cb_setA078_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA079;
#pragma warning disable 0169
		static Delegate cb_setA079_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA080;
#pragma warning disable 0169
		static Delegate cb_setA080_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA081;
#pragma warning disable 0169
		static Delegate cb_setA081_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA082;
#pragma warning disable 0169
		static Delegate cb_setA082_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA083;
#pragma warning disable 0169
		static Delegate cb_setA083_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA084;
#pragma warning disable 0169
		static Delegate cb_setA084_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA085;
#pragma warning disable 0169
		static Delegate cb_setA085_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA086;
#pragma warning disable 0169
		static Delegate cb_setA086_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA087;
#pragma warning disable 0169
		static Delegate cb_setA087_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA088;
#pragma warning disable 0169
		static Delegate cb_setA088_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA089;
#pragma warning disable 0169
		static Delegate cb_setA089_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA090;
#pragma warning disable 0169
		static Delegate cb_setA090_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA091;
#pragma warning disable 0169
		static Delegate cb_setA091_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA092;
#pragma warning disable 0169
		static Delegate cb_setA092_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA093;
#pragma warning disable 0169
		static Delegate cb_setA093_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA094;
#pragma warning disable 0169
		static Delegate cb_setA094_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA095;
#pragma warning disable 0169
		static Delegate cb_setA095_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA096;
#pragma warning disable 0169
		static Delegate cb_setA096_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA097;
#pragma warning disable 0169
		static Delegate cb_setA097_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA098;
#pragma warning disable 0169
		static Delegate cb_setA098_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA099;
#pragma warning disable 0169
		static Delegate cb_setA099_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA100;
#pragma warning disable 0169
		static Delegate cb_setA100_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA101;
#pragma warning disable 0169
		static Delegate cb_setA101_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA102;
#pragma warning disable 0169
		static Delegate cb_setA102_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA103;
#pragma warning disable 0169
		static Delegate cb_setA103_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA104;
#pragma warning disable 0169
		static Delegate cb_setA104_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA105;
#pragma warning disable 0169
		static Delegate cb_setA105_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA106;
#pragma warning disable 0169
		static Delegate cb_setA106_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA107;
#pragma warning disable 0169
		static Delegate cb_setA107_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA108;
#pragma warning disable 0169
		static Delegate cb_setA108_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA109;
#pragma warning disable 0169
		static Delegate cb_setA109_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA110;
#pragma warning disable 0169
		static Delegate cb_setA110_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA111;
#pragma warning disable 0169
		static Delegate cb_setA111_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA112;
#pragma warning disable 0169
		static Delegate cb_setA112_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA113;
#pragma warning disable 0169
		static Delegate cb_setA113_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA114;
#pragma warning disable 0169
		static Delegate cb_setA114_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA115;
#pragma warning disable 0169
		static Delegate cb_setA115_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA116;
#pragma warning disable 0169
		static Delegate cb_setA116_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA117;
#pragma warning disable 0169
		static Delegate cb_setA117_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA118;
#pragma warning disable 0169
		static Delegate cb_setA118_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA119;
#pragma warning disable 0169
		static Delegate cb_setA119_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA120;
#pragma warning disable 0169
		static Delegate cb_setA120_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA121;
#pragma warning disable 0169
		static Delegate cb_setA121_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA122;
#pragma warning disable 0169
		static Delegate cb_setA122_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA123;
#pragma warning disable 0169
		static Delegate cb_setA123_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA124;
#pragma warning disable 0169
		static Delegate cb_setA124_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA125;
#pragma warning disable 0169
		static Delegate cb_setA125_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA126;
#pragma warning disable 0169
		static Delegate cb_setA126_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA127;
#pragma warning disable 0169
		static Delegate cb_setA127_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA128;
#pragma warning disable 0169
		static Delegate cb_setA128_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA129;
#pragma warning disable 0169
		static Delegate cb_setA129_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA130;
#pragma warning disable 0169
		static Delegate cb_setA130_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA131;
#pragma warning disable 0169
		static Delegate cb_setA131_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA132;
#pragma warning disable 0169
		static Delegate cb_setA132_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA133;
#pragma warning disable 0169
		static Delegate cb_setA133_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA134;
#pragma warning disable 0169
		static Delegate cb_setA134_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA135;
#pragma warning disable 0169
		static Delegate cb_setA135_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA136;
#pragma warning disable 0169
		static Delegate cb_setA136_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getA137;
#pragma warning disable 0169
		static Delegate cb_setA137_Ljava_lang_String_;
#pragma warning restore 0169
		/// <summary>
		/// The C series mirrors the A series, with a no-argument getter and a single-String setter
		/// per name: twelve pairs here against 137 in the A series.
		/// </summary>
		static Delegate cb_getC001;
#pragma warning disable 0169
		static Delegate cb_setC001_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getC002;
#pragma warning disable 0169
		static Delegate cb_setC002_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getC003;
#pragma warning disable 0169
		static Delegate cb_setC003_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getC004;
#pragma warning disable 0169
		static Delegate cb_setC004_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getC005;
#pragma warning disable 0169
		static Delegate cb_setC005_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getC006;
#pragma warning disable 0169
		static Delegate cb_setC006_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getC007;
#pragma warning disable 0169
		static Delegate cb_setC007_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getC008;
#pragma warning disable 0169
		static Delegate cb_setC008_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getC009;
#pragma warning disable 0169
		static Delegate cb_setC009_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getC010;
#pragma warning disable 0169
		static Delegate cb_setC010_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getC011;
#pragma warning disable 0169
		static Delegate cb_setC011_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate cb_getC012;
#pragma warning disable 0169
		static Delegate cb_setC012_Ljava_lang_String_;
#pragma warning restore 0169
		/// <summary>
		/// Slot for a Java method whose mangled suffix spells out two parameters: a java.util.List
		/// followed by a DeviceInfoDPNA.
		/// </summary>
		static Delegate cb_addNonReadableDeviceParams_Ljava_util_List_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_;

		/// <summary>
		/// JNI class handle for the Java class named in the class's Register attribute. The handle
		/// belongs to _members, so callers must use it without deleting it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same _members table this class uses, so base-class
		/// calls resolve method IDs against this Java class. The attributes hide it from the
		/// debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the binding layer which Java class and managed type
		/// this wrapper was declared for. The binding layer uses them to tell a direct instance
		/// apart from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members; for a subclass instance it differs from GetType(),
		/// and that difference is what marks the instance as a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime meets an existing Java object it must wrap. transfer says whether
		/// this peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected DeviceInfoDPNA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/constructor[@name='DeviceInfoDPNA' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceInfoDPNA () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this managed object is being built to back a Java
			// object that was constructed first. In that case the constructor must not create a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets StartCreateInstance create the Java
			// class registered for a managed subclass, so virtual calls made in Java reach that
			// subclass's overrides. "()V" selects the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef hands the local reference from StartCreateInstance to the peer,
			// which keeps its own reference and releases the local one. Because of this, __r must
			// not be used or deleted after this line.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is bound, so a callback that the
			// Java constructor makes into an overridden method can already find this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Connector named in the A001 getter's Register attribute. The runtime calls it when it
		/// registers native methods for a Java class that extends this one, and the returned
		/// delegate becomes the native body of getA001. Two threads racing here can each build a
		/// delegate, but both wrap the same method.
		/// </summary>
		private static Delegate GetGetA001Handler ()
		{
			// _JniMarshal_PP_L is the delegate shape (env, this) returning an object reference,
			// which matches ()Ljava/lang/String;. CreateDelegate wraps n_GetA001 so that a managed
			// exception is handled at the JNI boundary instead of unwinding through Java frames.
			if (cb_getA001 == null)
				cb_getA001 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA001);
			return cb_getA001;
		}

		/// <summary>
		/// Native entry point that Java reaches when getA001 is called on a Java object backed by a
		/// managed subclass. It returns a JNI local reference, which the Java caller receives as
		/// its String.
		/// </summary>
		static IntPtr n_GetA001 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the calling Java frame; the
			// lookup returns the existing managed peer without taking ownership of that reference.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual A001, so a managed override supplies the value. A null managed
			// string becomes a null jstring, and JNI frees the new local reference when the native
			// frame returns to Java.
			return JNIEnv.NewString (__this.A001);
		}

		/// <summary>
		/// Connector named in the A001 setter's Register attribute. It caches a delegate of shape
		/// (env, this, object) returning void, which matches setA001(String).
		/// </summary>
		private static Delegate GetSetA001_Ljava_lang_String_Handler ()
		{
			if (cb_setA001_Ljava_lang_String_ == null)
				cb_setA001_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA001_Ljava_lang_String_);
			return cb_setA001_Ljava_lang_String_;
		}

		/// <summary>
		/// Native body of setA001 for Java objects backed by a managed subclass. It converts the
		/// Java string to a managed one and routes it through the virtual A001 setter.
		/// </summary>
		static void n_SetA001_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a001)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because native_a001 is the caller's argument reference. GetString
			// copies the characters and leaves that reference with Java, and a null jstring yields
			// a null string.
			string a001 = JNIEnv.GetString (native_a001, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter so that a managed override sees the write. If A001
			// is not overridden, the base setter passes the value back to Java's setA001 through
			// _members.
			__this.A001 = a001;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA001' and count(parameter)=0]"
		public virtual unsafe string A001 {
			// A001 forwards both reads and writes to Java's getA001 and setA001. Each Register
			// attribute maps an accessor to its Java name, its JNI signature and its connector,
			// which is how a Java caller on a managed subclass ends up in n_GetA001 or
			// n_SetA001_Ljava_lang_String_.
			[Register ("getA001", "()Ljava/lang/String;", "GetGetA001Handler")]
			get {
				// Key into the method-ID cache of _members, in "name.signature" form: getA001 with
				// ()Ljava/lang/String; means no parameters and a String result. The text must
				// match the Java declaration exactly, or the method lookup fails on first use.
				const string __id = "getA001.()Ljava/lang/String;";
			
				// There are no arguments, so null stands for the argument array. For an instance
				// whose runtime type is exactly this class, the call dispatches virtually in Java.
				// For a managed subclass, Java.Interop calls this class's Java method
				// non-virtually, so an override that calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the local reference returned by Java
				// after it copies the text. A Java null comes back as a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Maps the setter to setA001, which takes one String and returns void, and names its
			// own connector for calls that come from Java.
			[Register ("setA001", "(Ljava/lang/String;)V", "GetSetA001_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA001.(Ljava/lang/String;)V";
				// Creates a JNI local reference for the argument; a null value gives IntPtr.Zero,
				// which Java receives as null.
				IntPtr native_a001 = JNIEnv.NewString (value);
				try {
					// stackalloc keeps the one-entry argument array on the stack, which is why the
					// property is unsafe. The array size must equal the parameter count in the
					// signature held by __id.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a001);
					// A Java exception thrown by setA001 surfaces here as a managed exception,
					// which is why the cleanup sits in a finally block.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference whether or not the call threw. Without this, each
					// write would keep one local reference alive until the enclosing JNI frame
					// ends.
					JNIEnv.DeleteLocalRef (native_a001);
				}
			}
		}

		/// <summary>
		/// Same lazy cache as for A001, keyed to getA002. The runtime finds this method by the
		/// connector name in the A002 getter's Register attribute, so renaming either one needs the
		/// matching change in the other.
		/// </summary>
		private static Delegate GetGetA002Handler ()
		{
			if (cb_getA002 == null)
				cb_getA002 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA002);
			return cb_getA002;
		}

		/// <summary>
		/// Hands Java the A002 value of the managed peer. If A002 is not overridden, the base
		/// getter calls Java's getA002 non-virtually, and this method simply relays that result.
		/// </summary>
		static IntPtr n_GetA002 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.A002);
		}

		/// <summary>
		/// Builds the setA002 delegate once and returns the cached copy on every later
		/// registration.
		/// </summary>
		private static Delegate GetSetA002_Ljava_lang_String_Handler ()
		{
			if (cb_setA002_Ljava_lang_String_ == null)
				cb_setA002_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA002_Ljava_lang_String_);
			return cb_setA002_Ljava_lang_String_;
		}

		/// <summary>
		/// Example: Java calls setA002("x") on an object backed by a managed subclass. This method
		/// runs, GetString yields "x", and the A002 setter receives it, while the Java reference
		/// stays with the caller.
		/// </summary>
		static void n_SetA002_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a002)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string a002 = JNIEnv.GetString (native_a002, JniHandleOwnership.DoNotTransfer);
			__this.A002 = a002;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA002' and count(parameter)=0]"
		public virtual unsafe string A002 {
			// A002 repeats the A001 pattern with its own __id strings. Each Java method keeps a
			// separate key, so the method-ID cache holds one entry per method.
			[Register ("getA002", "()Ljava/lang/String;", "GetGetA002Handler")]
			get {
				const string __id = "getA002.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA002", "(Ljava/lang/String;)V", "GetSetA002_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA002.(Ljava/lang/String;)V";
				// Example: setting A002 to null gives IntPtr.Zero here, and Java's setA002
				// receives null.
				IntPtr native_a002 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a002);
					// Runs only after the argument slot has been filled; the reference it holds
					// stays valid until the finally block deletes it.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_a002);
				}
			}
		}

		/// <summary>
		/// Connector for getA003, built on first registration and then served from cb_getA003.
		/// </summary>
		private static Delegate GetGetA003Handler ()
		{
			if (cb_getA003 == null)
				cb_getA003 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA003);
			return cb_getA003;
		}

		/// <summary>
		/// Entry point for Java calls to getA003 on a subclass-backed object; it resolves the peer
		/// and returns a new local String reference.
		/// </summary>
		static IntPtr n_GetA003 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.A003);
		}

		private static Delegate GetSetA003_Ljava_lang_String_Handler ()
		{
			if (cb_setA003_Ljava_lang_String_ == null)
				cb_setA003_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA003_Ljava_lang_String_);
			return cb_setA003_Ljava_lang_String_;
		}

		static void n_SetA003_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a003)
		{
			// Looks up the managed peer without taking ownership of the this reference that Java
			// passed in.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string a003 = JNIEnv.GetString (native_a003, JniHandleOwnership.DoNotTransfer);
			// Routes the Java-side write through the virtual A003 setter.
			__this.A003 = a003;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA003' and count(parameter)=0]"
		public virtual unsafe string A003 {
			[Register ("getA003", "()Ljava/lang/String;", "GetGetA003Handler")]
			get {
				const string __id = "getA003.()Ljava/lang/String;";
			
				// Each read crosses into Java. Reading A003 twice makes two JNI calls and builds
				// two managed strings, because nothing here caches the value.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA003", "(Ljava/lang/String;)V", "GetSetA003_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA003.(Ljava/lang/String;)V";
				IntPtr native_a003 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a003);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference even when setA003 throws.
					JNIEnv.DeleteLocalRef (native_a003);
				}
			}
		}

		/// <summary>
		/// Connector for getA004; it returns the cached delegate once cb_getA004 has been set.
		/// </summary>
		private static Delegate GetGetA004Handler ()
		{
			if (cb_getA004 == null)
				cb_getA004 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA004);
			return cb_getA004;
		}

		static IntPtr n_GetA004 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed A004 as a new local reference, or a null jstring when the value
			// is null.
			return JNIEnv.NewString (__this.A004);
		}

		private static Delegate GetSetA004_Ljava_lang_String_Handler ()
		{
			if (cb_setA004_Ljava_lang_String_ == null)
				cb_setA004_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA004_Ljava_lang_String_);
			return cb_setA004_Ljava_lang_String_;
		}

		static void n_SetA004_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a004)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a managed string and leaves its reference with the
			// caller.
			string a004 = JNIEnv.GetString (native_a004, JniHandleOwnership.DoNotTransfer);
			__this.A004 = a004;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA004' and count(parameter)=0]"
		public virtual unsafe string A004 {
			[Register ("getA004", "()Ljava/lang/String;", "GetGetA004Handler")]
			get {
				const string __id = "getA004.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned reference and releases it, so no local reference outlives
				// the getter.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA004", "(Ljava/lang/String;)V", "GetSetA004_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA004.(Ljava/lang/String;)V";
				IntPtr native_a004 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a004);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_a004);
				}
			}
		}

		/// <summary>
		/// Connector for getA005, following the same lazy pattern as the earlier getters.
		/// </summary>
		private static Delegate GetGetA005Handler ()
		{
			if (cb_getA005 == null)
				cb_getA005 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA005);
			return cb_getA005;
		}

		static IntPtr n_GetA005 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned reference is owned by the Java caller once this method returns.
			return JNIEnv.NewString (__this.A005);
		}

		private static Delegate GetSetA005_Ljava_lang_String_Handler ()
		{
			if (cb_setA005_Ljava_lang_String_ == null)
				cb_setA005_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA005_Ljava_lang_String_);
			return cb_setA005_Ljava_lang_String_;
		}

		static void n_SetA005_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a005)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string a005 = JNIEnv.GetString (native_a005, JniHandleOwnership.DoNotTransfer);
			__this.A005 = a005;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA005' and count(parameter)=0]"
		public virtual unsafe string A005 {
			[Register ("getA005", "()Ljava/lang/String;", "GetGetA005Handler")]
			get {
				const string __id = "getA005.()Ljava/lang/String;";
			
				// The call resolves getA005 from its cached ID and returns a local reference that
				// the next line consumes.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA005", "(Ljava/lang/String;)V", "GetSetA005_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA005.(Ljava/lang/String;)V";
				IntPtr native_a005 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_a005);
					// Sends the single String argument to setA005, which Java may run through an
					// override.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_a005);
				}
			}
		}

		/// <summary>
		/// Connector for getA006; Java sees its delegate as the native body of getA006 in a
		/// subclass.
		/// </summary>
		private static Delegate GetGetA006Handler ()
		{
			if (cb_getA006 == null)
				cb_getA006 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA006);
			return cb_getA006;
		}

		static IntPtr n_GetA006 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates the local reference returned to Java, and JNI frees it once
			// n_GetA006 returns.
			return JNIEnv.NewString (__this.A006);
		}
	}
}
