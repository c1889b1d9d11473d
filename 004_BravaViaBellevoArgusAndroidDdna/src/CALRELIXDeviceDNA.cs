#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']"
	[global::Android.Runtime.Register ("com/ca/bellevo/argus/android/ddna/DeviceInfoDD", DoNotGenerateAcw=true)]
	public partial class DeviceInfoDD : global::Java.Lang.Object {
			/// <summary>
			/// Each field caches one delegate for a Java-to-managed callback, one getter and one
			/// setter per property. A field stays null until the runtime first asks its handler
			/// factory for it, and after that the same delegate is reused. Keeping the delegate in
			/// a static field also keeps it from being garbage collected while Java still holds the
			/// native function pointer built from it.
			/// </summary>
			static Delegate cb_getA001;
			static Delegate cb_setA001_Ljava_lang_String_;
			static Delegate cb_getA002;
			static Delegate cb_setA002_Ljava_lang_String_;
			static Delegate cb_getA003;
			static Delegate cb_setA003_Ljava_lang_String_;
			static Delegate cb_getA004;
			static Delegate cb_setA004_Ljava_lang_String_;
			static Delegate cb_getA005;
			static Delegate cb_setA005_Ljava_lang_String_;
			static Delegate cb_getA006;
			static Delegate cb_setA006_Ljava_lang_String_;
			static Delegate cb_getA007;
			static Delegate cb_setA007_Ljava_lang_String_;
			static Delegate cb_getA008;
			static Delegate cb_setA008_Ljava_lang_String_;
			static Delegate cb_getA009;
			static Delegate cb_setA009_Ljava_lang_String_;
			static Delegate cb_getA010;
			static Delegate cb_setA010_Ljava_lang_String_;
			static Delegate cb_getA011;
			static Delegate cb_setA011_Ljava_lang_String_;
			static Delegate cb_getA012;
			static Delegate cb_setA012_Ljava_lang_String_;
			static Delegate cb_getA013;
			static Delegate cb_setA013_Ljava_lang_String_;
			static Delegate cb_getA014;
			static Delegate cb_setA014_Ljava_lang_String_;
			static Delegate cb_getA015;
			static Delegate cb_setA015_Ljava_lang_String_;
			static Delegate cb_getA016;
			static Delegate cb_setA016_Ljava_lang_String_;
			static Delegate cb_getA017;
			static Delegate cb_setA017_Ljava_lang_String_;
			static Delegate cb_getA018;
			static Delegate cb_setA018_Ljava_lang_String_;
			static Delegate cb_getA019;
			static Delegate cb_setA019_Ljava_lang_String_;
			static Delegate cb_getA020;
			static Delegate cb_setA020_Ljava_lang_String_;
			static Delegate cb_getA021;
			static Delegate cb_setA021_Ljava_lang_String_;
			static Delegate cb_getA022;
			static Delegate cb_setA022_Ljava_lang_String_;
			static Delegate cb_getA023;
			static Delegate cb_setA023_Ljava_lang_String_;
			static Delegate cb_getA024;
			static Delegate cb_setA024_Ljava_lang_String_;
			static Delegate cb_getA025;
			static Delegate cb_setA025_Ljava_lang_String_;
			static Delegate cb_getA026;
			static Delegate cb_setA026_Ljava_lang_String_;
			static Delegate cb_getA027;
			static Delegate cb_setA027_Ljava_lang_String_;
			static Delegate cb_getA028;
			static Delegate cb_setA028_Ljava_lang_String_;
			static Delegate cb_getA029;
			static Delegate cb_setA029_Ljava_lang_String_;
			static Delegate cb_getA030;
			static Delegate cb_setA030_Ljava_lang_String_;
			static Delegate cb_getA031;
			static Delegate cb_setA031_Ljava_lang_String_;
			static Delegate cb_getA032;
			static Delegate cb_setA032_Ljava_lang_String_;
			static Delegate cb_getA033;
			static Delegate cb_setA033_Ljava_lang_String_;
			static Delegate cb_getA034;
			static Delegate cb_setA034_Ljava_lang_String_;
			static Delegate cb_getA035;
			static Delegate cb_setA035_Ljava_lang_String_;
			static Delegate cb_getA036;
			static Delegate cb_setA036_Ljava_lang_String_;
			static Delegate cb_getA037;
			static Delegate cb_setA037_Ljava_lang_String_;
			static Delegate cb_getA038;
			static Delegate cb_setA038_Ljava_lang_String_;
			static Delegate cb_getA039;
			static Delegate cb_setA039_Ljava_lang_String_;
			static Delegate cb_getA040;
			static Delegate cb_setA040_Ljava_util_List_;
			static Delegate cb_getA041;
			static Delegate cb_setA041_Ljava_lang_String_;
			static Delegate cb_getA042;
			static Delegate cb_setA042_Ljava_lang_String_;
			static Delegate cb_getA043;
			static Delegate cb_setA043_Ljava_lang_String_;
			static Delegate cb_getA044;
			static Delegate cb_setA044_Ljava_lang_String_;
			static Delegate cb_getA045;
			static Delegate cb_setA045_Ljava_lang_String_;
			static Delegate cb_getA046;
			static Delegate cb_setA046_Ljava_lang_String_;
			static Delegate cb_getA047;
			static Delegate cb_setA047_Ljava_lang_String_;
			static Delegate cb_getA048;
			static Delegate cb_setA048_Ljava_lang_String_;
			static Delegate cb_getA049;
			static Delegate cb_setA049_Ljava_lang_String_;
			static Delegate cb_getA050;
			static Delegate cb_setA050_Ljava_lang_String_;
			static Delegate cb_getA051;
			static Delegate cb_setA051_Ljava_lang_String_;
			static Delegate cb_getA052;
			static Delegate cb_setA052_Ljava_lang_String_;
			static Delegate cb_getA053;
			static Delegate cb_setA053_Ljava_lang_String_;
			static Delegate cb_getA054;
			static Delegate cb_setA054_Ljava_util_List_;
			static Delegate cb_getA055;
			static Delegate cb_setA055_Ljava_util_List_;
			static Delegate cb_getA056;
			static Delegate cb_setA056_Ljava_lang_String_;
			static Delegate cb_getA057;
			static Delegate cb_setA057_Ljava_lang_String_;
			static Delegate cb_getA058;
			static Delegate cb_setA058_Ljava_lang_String_;
			static Delegate cb_getA059;
			static Delegate cb_setA059_Ljava_lang_String_;
			static Delegate cb_getA060;
			static Delegate cb_setA060_Ljava_lang_String_;
			static Delegate cb_getA061;
			static Delegate cb_setA061_Ljava_lang_String_;
			static Delegate cb_getA062;
			static Delegate cb_setA062_Ljava_lang_String_;
			static Delegate cb_getA063;
			static Delegate cb_setA063_Ljava_lang_String_;
			static Delegate cb_getA064;
			static Delegate cb_setA064_Ljava_lang_String_;
			static Delegate cb_getA065;
			static Delegate cb_setA065_Ljava_lang_String_;
			static Delegate cb_getA066;
			static Delegate cb_setA066_Ljava_lang_String_;
			static Delegate cb_getA067;
			static Delegate cb_setA067_Ljava_lang_String_;
			static Delegate cb_getA068;
			static Delegate cb_setA068_Ljava_lang_String_;
			static Delegate cb_getA069;
			static Delegate cb_setA069_Ljava_lang_String_;
			static Delegate cb_getA070;
			static Delegate cb_setA070_Ljava_lang_String_;
			static Delegate cb_getA071;
			static Delegate cb_setA071_Ljava_lang_String_;
			static Delegate cb_getA072;
			static Delegate cb_setA072_Ljava_lang_String_;
			static Delegate cb_getA073;
			static Delegate cb_setA073_Ljava_lang_String_;
			static Delegate cb_getA074;
			static Delegate cb_setA074_Ljava_lang_String_;
			static Delegate cb_getA075;
			static Delegate cb_setA075_Ljava_lang_String_;
			static Delegate cb_getA076;
			static Delegate cb_setA076_Ljava_lang_String_;
			static Delegate cb_getA077;
			static Delegate cb_setA077_Ljava_lang_String_;
			static Delegate cb_getA078;
			static Delegate cb_setA078_Ljava_lang_String_;
			static Delegate cb_getA079;
			static Delegate cb_setA079_Ljava_lang_String_;
			static Delegate cb_getA080;
			static Delegate cb_setA080_Ljava_lang_String_;
			static Delegate cb_getA081;
			static Delegate cb_setA081_Ljava_lang_String_;
			static Delegate cb_getA082;
			static Delegate cb_setA082_Ljava_lang_String_;
			static Delegate cb_getA083;
			static Delegate cb_setA083_Ljava_lang_String_;
			static Delegate cb_getA084;
			static Delegate cb_setA084_Ljava_lang_String_;
			static Delegate cb_getA085;
			static Delegate cb_setA085_Ljava_lang_String_;
			static Delegate cb_getA086;
			static Delegate cb_setA086_Ljava_lang_String_;
			static Delegate cb_getA087;
			static Delegate cb_setA087_Ljava_lang_String_;
			static Delegate cb_getA088;
			static Delegate cb_setA088_Ljava_lang_String_;
			static Delegate cb_getA089;
			static Delegate cb_setA089_Ljava_lang_String_;
			static Delegate cb_getA090;
			static Delegate cb_setA090_Ljava_lang_String_;
			static Delegate cb_getA091;
			static Delegate cb_setA091_Ljava_lang_String_;
			static Delegate cb_getA092;
			static Delegate cb_setA092_Ljava_lang_String_;
			static Delegate cb_getA093;
			static Delegate cb_setA093_Ljava_lang_String_;
			static Delegate cb_getA094;
			static Delegate cb_setA094_Ljava_lang_String_;
			static Delegate cb_getA095;
			static Delegate cb_setA095_Ljava_lang_String_;
			static Delegate cb_getA096;
			static Delegate cb_setA096_Ljava_lang_String_;
			static Delegate cb_getA097;
			static Delegate cb_setA097_Ljava_lang_String_;
			static Delegate cb_getA098;
			static Delegate cb_setA098_Ljava_lang_String_;
			static Delegate cb_getA099;
			static Delegate cb_setA099_Ljava_lang_String_;
			static Delegate cb_getA100;
			static Delegate cb_setA100_Ljava_lang_String_;
			static Delegate cb_getA101;
			static Delegate cb_setA101_Ljava_lang_String_;
			static Delegate cb_getA102;
			static Delegate cb_setA102_Ljava_lang_String_;
			static Delegate cb_getA103;
			static Delegate cb_setA103_Ljava_lang_String_;
			static Delegate cb_getA104;
			static Delegate cb_setA104_Ljava_lang_String_;
			static Delegate cb_getA105;
			static Delegate cb_setA105_Ljava_lang_String_;
			static Delegate cb_getA106;
			static Delegate cb_setA106_Ljava_lang_String_;
			static Delegate cb_getA107;
			static Delegate cb_setA107_Ljava_lang_String_;
			static Delegate cb_getA108;
			static Delegate cb_setA108_Ljava_lang_String_;
			static Delegate cb_getA109;
			static Delegate cb_setA109_Ljava_lang_String_;
			static Delegate cb_getA110;
			static Delegate cb_setA110_Ljava_lang_String_;
			static Delegate cb_getA111;
			static Delegate cb_setA111_Ljava_lang_String_;
			static Delegate cb_getA112;
			static Delegate cb_setA112_Ljava_lang_String_;
			static Delegate cb_getA113;
			static Delegate cb_setA113_Ljava_lang_String_;
			static Delegate cb_getA114;
			static Delegate cb_setA114_Ljava_lang_String_;
			static Delegate cb_getA115;
			static Delegate cb_setA115_Ljava_lang_String_;
			static Delegate cb_getA116;
			static Delegate cb_setA116_Ljava_lang_String_;
			static Delegate cb_getA117;
			static Delegate cb_setA117_Ljava_lang_String_;
			static Delegate cb_getA118;
			static Delegate cb_setA118_Ljava_lang_String_;
			static Delegate cb_getA119;
			static Delegate cb_setA119_Ljava_lang_String_;
			static Delegate cb_getA120;
			static Delegate cb_setA120_Ljava_lang_String_;
			static Delegate cb_getA121;
			static Delegate cb_setA121_Ljava_lang_String_;
			static Delegate cb_getA122;
			static Delegate cb_setA122_Ljava_lang_String_;
			static Delegate cb_getA123;
			static Delegate cb_setA123_Ljava_lang_String_;
			static Delegate cb_getA124;
			static Delegate cb_setA124_Ljava_lang_String_;
			static Delegate cb_getA125;
			static Delegate cb_setA125_Ljava_util_List_;
			static Delegate cb_getA126;
			static Delegate cb_setA126_Ljava_lang_String_;
			static Delegate cb_getA127;
			static Delegate cb_setA127_Ljava_util_List_;
			static Delegate cb_getA128;
			static Delegate cb_setA128_Ljava_util_List_;
			static Delegate cb_getA129;
			static Delegate cb_setA129_Ljava_lang_String_;
			static Delegate cb_getA130;
			static Delegate cb_setA130_Ljava_util_List_;
			static Delegate cb_getA131;
			static Delegate cb_setA131_Ljava_lang_String_;
			static Delegate cb_getA132;
			static Delegate cb_setA132_Ljava_lang_String_;
			static Delegate cb_getA133;
			static Delegate cb_setA133_Ljava_lang_String_;
			static Delegate cb_getA134;
			static Delegate cb_setA134_Ljava_lang_String_;
			static Delegate cb_getA135;
			static Delegate cb_setA135_Ljava_lang_String_;
			static Delegate cb_getA136;
			static Delegate cb_setA136_Ljava_lang_String_;
			/// <summary>
			/// The C-numbered properties use the same getter/setter delegate caching as the
			/// A-numbered ones, with one cached delegate per accessor.
			/// </summary>
			static Delegate cb_getC001;
			static Delegate cb_setC001_Ljava_lang_String_;
			static Delegate cb_getC002;
			static Delegate cb_setC002_Ljava_lang_String_;
			static Delegate cb_getC003;
			static Delegate cb_setC003_Ljava_lang_String_;
			static Delegate cb_getC004;
			static Delegate cb_setC004_Ljava_lang_String_;
			static Delegate cb_getC005;
			static Delegate cb_setC005_Ljava_lang_String_;
			static Delegate cb_getC006;
			static Delegate cb_setC006_Ljava_lang_String_;
			static Delegate cb_getC007;
			static Delegate cb_setC007_Ljava_lang_String_;
			static Delegate cb_getC008;
			static Delegate cb_setC008_Ljava_lang_String_;
			static Delegate cb_getC009;
			static Delegate cb_setC009_Ljava_lang_String_;
			static Delegate cb_getC010;
			static Delegate cb_setC010_Ljava_lang_String_;
			static Delegate cb_getC011;
			static Delegate cb_setC011_Ljava_lang_String_;
			static Delegate cb_getC012;
			static Delegate cb_setC012_Ljava_lang_String_;

		/// <summary>
		/// This is the raw JNI jclass handle for the bound Java class, read from the peer type that
		/// _members resolved. It is the same handle ThresholdClass returns. Callers must not delete
		/// it, because the peer type owns it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes hide the override from the debugger and from IntelliSense, since only
		/// the interop layer reads it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own _members means method IDs are looked up and cached
			// against DeviceInfoDD, not against Java.Lang.Object, so the __id strings in the
			// accessors resolve on the right class.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding as the boundary between bound Java
		/// code and managed subclasses. The runtime uses them to decide whether a call can be
		/// dispatched virtually or must be made non-virtually against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This is the same jclass handle as class_ref, so both point at the bound Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// When a C# subclass's runtime type differs from this type, the virtual invokes call
			// the Java method non-virtually. Because of that, an override that calls base.A001
			// reaches the Java code and does not loop back into itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the activation constructor. The runtime uses it to wrap a Java object that
		/// already exists, for example when GetObject meets a DeviceInfoDD reference coming from
		/// Java. The transfer argument says whether this wrapper now owns that reference.
		/// </summary>
		protected DeviceInfoDD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/constructor[@name='DeviceInfoDD' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceInfoDD () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java side already created the object and is
			// activating its managed peer. Going on would create a second, unrelated Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of the parameterless Java constructor that is invoked
			// below.
			const string __id = "()V";

			// Passing the runtime type, not DeviceInfoDD, lets a C# subclass allocate its own
			// generated Java peer class, so its overrides are visible to Java.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle has to be attached before FinishCreateInstance runs. TransferLocalRef
			// turns the returned local reference into one this object owns and releases the local
			// one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// This step runs the Java constructor on the object allocated above. Only after this
			// is the Java side fully initialised and ready for property calls.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The getter's Register attribute names this factory, and the runtime calls it by that
		/// name when it registers native methods. CreateDelegate wraps n_GetA001 so that a managed
		/// exception is passed to Java as a pending exception and does not unwind through native
		/// frames.
		/// </summary>
		static Delegate GetGetA001Handler ()
		{
			if (cb_getA001 == null)
				cb_getA001 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA001);
			return cb_getA001;
		}

		/// <summary>
		/// Java invokes this when it calls getA001 on a managed subclass. It finds or creates the
		/// managed wrapper for the incoming reference, reads the virtual property so any C#
		/// override runs, and returns a new local jstring to Java. A null property value becomes a
		/// Java null.
		/// </summary>
		static IntPtr n_GetA001 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming this reference belongs to the JNI call
			// frame and the wrapper must not free it.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.A001);
		}

		/// <summary>
		/// This factory mirrors the getter's but uses the void-returning, one-reference-argument
		/// marshal delegate that matches (Ljava/lang/String;)V.
		/// </summary>
		static Delegate GetSetA001_Ljava_lang_String_Handler ()
		{
			if (cb_setA001_Ljava_lang_String_ == null)
				cb_setA001_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA001_Ljava_lang_String_);
			return cb_setA001_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the Java-to-managed path for setA001. The Java string is copied into a managed
		/// string and assigned through the virtual property, so overrides see the new value.
		/// </summary>
		static void n_SetA001_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a001)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is still owned by the caller's frame, so it is only read here
			// and not released. A Java null arrives as a null C# string.
			string a001 = JNIEnv.GetString (native_a001, JniHandleOwnership.DoNotTransfer);
			__this.A001 = a001;
		}

		/// <summary>
		/// These accessors are virtual so a subclass can override them. The n_ callbacks route Java
		/// calls through these same members. A Java null comes back as null, and a null assignment
		/// is sent to Java as null.
		/// </summary>
		public virtual unsafe string A001 {
			[Register ("getA001", "()Ljava/lang/String;", "GetGetA001Handler")]
			get {
				// The id is the method name, a dot, then its JNI signature. _members resolves it
				// to a method ID and caches it, so a typo only fails at run time on the first
				// call.
				const string __id = "getA001.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the jstring Java returned once it has been copied into a
				// managed string. Without it, each read would leave a local reference on the
				// thread's limited local-reference table.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA001", "(Ljava/lang/String;)V", "GetSetA001_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA001.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Only one argument slot is needed, and stackalloc keeps it on the stack,
					// which is why the accessor is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Each property has its own cached field. If two properties shared one field, Java would
		/// be handed the callback for the wrong property.
		/// </summary>
		static Delegate GetGetA002Handler ()
		{
			if (cb_getA002 == null)
				cb_getA002 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA002);
			return cb_getA002;
		}

		/// <summary>
		/// Trace: if a subclass override of A002 returns "x", Java gets a new jstring holding "x".
		/// The JNI frame frees that reference when the native call returns.
		/// </summary>
		static IntPtr n_GetA002 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.A002);
		}

		/// <summary>
		/// This works like A001's setter factory, with the cached delegate stored in the A002
		/// setter field.
		/// </summary>
		static Delegate GetSetA002_Ljava_lang_String_Handler ()
		{
			if (cb_setA002_Ljava_lang_String_ == null)
				cb_setA002_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA002_Ljava_lang_String_);
			return cb_setA002_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java setA002 call lands here. The string is copied first, then assigned, so later
		/// changes on the Java side do not affect the managed value.
		/// </summary>
		static void n_SetA002_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a002)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string a002 = JNIEnv.GetString (native_a002, JniHandleOwnership.DoNotTransfer);
			__this.A002 = a002;
		}

		/// <summary>
		/// The A002 property matches A001 in shape. Only the method name inside each id string and
		/// Register attribute differs.
		/// </summary>
		public virtual unsafe string A002 {
			[Register ("getA002", "()Ljava/lang/String;", "GetGetA002Handler")]
			get {
				// If the name or signature in this id does not match the Java class, method lookup
				// fails on first access and not when the object is constructed.
				const string __id = "getA002.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The third Register argument must exactly match a static method name in this class,
			// because the runtime finds the handler factory by that name.
			[Register ("setA002", "(Ljava/lang/String;)V", "GetSetA002_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA002.(Ljava/lang/String;)V";
				// JNIEnv.NewString returns a zero handle for a null value, so assigning null sends
				// a Java null to setA002.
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
		/// The getter callback delegate for A003 is created on first request and then reused.
		/// </summary>
		static Delegate GetGetA003Handler ()
		{
			if (cb_getA003 == null)
				cb_getA003 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA003);
			return cb_getA003;
		}

		/// <summary>
		/// Java calls reach this only for instances whose Java peer is a generated subclass
		/// wrapper. Plain DeviceInfoDD instances run the Java getter directly.
		/// </summary>
		static IntPtr n_GetA003 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.A003);
		}

		/// <summary>
		/// This returns the cached A003 setter delegate, creating it on the first call.
		/// </summary>
		static Delegate GetSetA003_Ljava_lang_String_Handler ()
		{
			if (cb_setA003_Ljava_lang_String_ == null)
				cb_setA003_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA003_Ljava_lang_String_);
			return cb_setA003_Ljava_lang_String_;
		}

		/// <summary>
		/// This copies the incoming jstring and then invokes the virtual A003 setter, so C#
		/// overrides see the value Java passed.
		/// </summary>
		static void n_SetA003_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a003)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string a003 = JNIEnv.GetString (native_a003, JniHandleOwnership.DoNotTransfer);
			__this.A003 = a003;
		}

		/// <summary>
		/// A003 follows the same pattern: read through a virtual object call, write through a
		/// virtual void call with one jstring argument.
		/// </summary>
		public virtual unsafe string A003 {
			[Register ("getA003", "()Ljava/lang/String;", "GetGetA003Handler")]
			get {
				const string __id = "getA003.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A Java null result reaches here as a zero handle and is returned as a null
				// string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA003", "(Ljava/lang/String;)V", "GetSetA003_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA003.(Ljava/lang/String;)V";
				// The local reference created here lives only for this call and is deleted in the
				// finally block below.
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
		/// The A004 getter handler is lazily cached like the others.
		/// </summary>
		static Delegate GetGetA004Handler ()
		{
			if (cb_getA004 == null)
				cb_getA004 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA004);
			return cb_getA004;
		}

		/// <summary>
		/// GetObject reuses the managed wrapper already mapped to this Java reference if there is
		/// one, otherwise it activates a new wrapper through the protected constructor.
		/// </summary>
		static IntPtr n_GetA004 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.A004);
		}

		/// <summary>
		/// This returns the cached A004 setter delegate and creates it if the field is still null.
		/// </summary>
		static Delegate GetSetA004_Ljava_lang_String_Handler ()
		{
			if (cb_setA004_Ljava_lang_String_ == null)
				cb_setA004_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA004_Ljava_lang_String_);
			return cb_setA004_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument handle is only borrowed for this call, so it is read with DoNotTransfer.
		/// </summary>
		static void n_SetA004_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a004)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string a004 = JNIEnv.GetString (native_a004, JniHandleOwnership.DoNotTransfer);
			__this.A004 = a004;
		}

		/// <summary>
		/// The A004 accessors perform one JNI call per access and do not cache the value on the
		/// managed side, so every read reflects the Java object's current state.
		/// </summary>
		public virtual unsafe string A004 {
			[Register ("getA004", "()Ljava/lang/String;", "GetGetA004Handler")]
			get {
				const string __id = "getA004.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA004", "(Ljava/lang/String;)V", "GetSetA004_Ljava_lang_String_Handler")]
			set {
				// The id pairs setA004 with its exact signature. Changing the parameter type in
				// Java would require changing this string and the Register attribute together.
				const string __id = "setA004.(Ljava/lang/String;)V";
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
		/// The A005 getter delegate is created once and kept in its static field for later
		/// registrations.
		/// </summary>
		static Delegate GetGetA005Handler ()
		{
			if (cb_getA005 == null)
				cb_getA005 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA005);
			return cb_getA005;
		}

		/// <summary>
		/// The returned jstring becomes Java's return value, and ownership passes to the JNI frame.
		/// </summary>
		static IntPtr n_GetA005 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.A005);
		}

		/// <summary>
		/// This returns the cached A005 setter delegate.
		/// </summary>
		static Delegate GetSetA005_Ljava_lang_String_Handler ()
		{
			if (cb_setA005_Ljava_lang_String_ == null)
				cb_setA005_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA005_Ljava_lang_String_);
			return cb_setA005_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setA005 arrives here. The copied string is assigned through the virtual property
		/// so overrides run.
		/// </summary>
		static void n_SetA005_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a005)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string a005 = JNIEnv.GetString (native_a005, JniHandleOwnership.DoNotTransfer);
			__this.A005 = a005;
		}

		/// <summary>
		/// A005 mirrors the earlier properties. Reads copy and free the returned jstring, and
		/// writes create, pass and then delete one.
		/// </summary>
		public virtual unsafe string A005 {
			[Register ("getA005", "()Ljava/lang/String;", "GetGetA005Handler")]
			get {
				const string __id = "getA005.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA005", "(Ljava/lang/String;)V", "GetSetA005_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA005.(Ljava/lang/String;)V";
				// A non-null value becomes a new Java string, and a null value becomes a zero
				// handle that Java sees as null.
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
		/// The A006 getter delegate is built on first use and reused after that.
		/// </summary>
		static Delegate GetGetA006Handler ()
		{
			if (cb_getA006 == null)
				cb_getA006 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA006);
			return cb_getA006;
		}

		/// <summary>
		/// This forwards Java's getA006 to the managed property and returns a new local jstring, or
		/// null if the property is null.
		/// </summary>
		static IntPtr n_GetA006 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.A006);
		}

		/// <summary>
		/// This returns the A006 setter delegate, creating and caching it on the first call, like
		/// every other setter factory here.
		/// </summary>
		static Delegate GetSetA006_Ljava_lang_String_Handler ()
		{
			if (cb_setA006_Ljava_lang_String_ == null)
				cb_setA006_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA006_Ljava_lang_String_);
			return cb_setA006_Ljava_lang_String_;
		}
	}
}
#pragma warning restore 1591
