// Part of the stand-in, no Mono.Android type: the Java classes that the stand-in runs itself, for the
// bound SDKs whose Java side stands in here (Com.Ca.Mobile3ds and Com.Ca.Mpn_android_lib.Fingerprint:
// the 3-D Secure/OTP SDK; Com.Ca.Bellevo.Argus.Android.Ddna: the device-DNA SDK). JniPeerMembers hands
// them what the binding asks by JNI: a new instance of their class, a call on one of their objects, a
// static call, a static field; they call a managed listener back by its Java method's name
// (JNIEnv.CallBack). Every other Java call keeps its default answer. JavaClass.Find names the classes
// by their JNI name; JavaBean is a Java object read through its getters.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Ca.Mobile3ds;
using Com.Ca.Bellevo.Argus.Android.Ddna;

namespace Java.Interop
{
	internal abstract class JavaObject
	{
		/// <summary>The handle the managed side knows this object by, given when first handed over.</summary>
		internal IntPtr Handle;

		/// <summary>The answer to an instance method ("name.(signature)return"), or null for the default one.</summary>
		internal virtual object Call (string member, JniArgs args) => null;
	}

	/// <summary>A Java object whose getters ("getStatus", "isPinRequired"...) read the values it holds.</summary>
	internal sealed class JavaBean : JavaObject
	{
		internal readonly Dictionary<string, object> Values = new Dictionary<string, object> ();

		internal object this [string name] {
			get => Values.TryGetValue (name, out var value) ? value : null;
			set => Values [name] = value;
		}

		internal override object Call (string member, JniArgs args) => this [member.Substring (0, member.IndexOf ('.'))];
	}

	internal abstract class JavaClass
	{
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> {
			["com/ca/mobile3ds/AuthenticationHandler"] = new AuthenticationHandler.Class (),
			["com/ca/mobile3ds/beans/AccountActivationRequest"] = new Beans ("referenceId", "activationCode", "displayName"),
			["com/ca/mobile3ds/beans/Authentication"] = new Beans ("authenticationType", "authenticationTypeStatus"),
			["com/ca/mobile3ds/beans/AuthenticationType"] = new Constants (("BIOMETRIC_AUTH", 2)),
			["com/ca/mobile3ds/beans/AuthenticationTypeStatus"] = new Constants (("DISALBED", 0), ("ENABLED", 1), ("NA", 2)),
			["com/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticator"] = new Com.Ca.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator.Class (),
			["com/ca/bellevo/argus/android/ddna/ArgusMobileClientSDK"] = new ArgusMobileClientSDK.Class (),
		};

		internal static JavaClass Find (string jniName) => jniName != null && classes.TryGetValue (jniName, out var found) ? found : null;

		internal virtual JavaObject New (string signature, JniArgs args) => null;
		internal virtual object CallStatic (string member, JniArgs args) => null;
		internal virtual JavaObject Field (string member) => null;

		/// <summary>The one handle of a static object field, with the object the class gives for it.</summary>
		internal static IntPtr StaticField (string jniName, string member)
		{
			var handle = JNIEnv.HandleFor ("field:" + jniName + "." + member);
			if (Find (jniName)?.Field (member) is JavaObject value && value.Handle == IntPtr.Zero) {
				value.Handle = handle;
				JNIEnv.KeepAt (handle, value);
			}
			return handle;
		}

		/// <summary>A class of plain values: its constructor keeps its arguments under the given names.</summary>
		sealed class Beans : JavaClass
		{
			readonly string [] names;

			internal Beans (params string [] names) => this.names = names;

			internal override JavaObject New (string signature, JniArgs args)
			{
				var bean = new JavaBean ();
				for (var i = 0; i < names.Length && i < args.Count; i++)
					bean [names [i]] = args.Object (i);
				return bean;
			}
		}

		/// <summary>A Java enum: each constant keeps its name and getIntValue().</summary>
		sealed class Constants : JavaClass
		{
			readonly Dictionary<string, JavaBean> constants = new Dictionary<string, JavaBean> ();

			internal Constants (params (string name, int value) [] values)
			{
				foreach (var (name, value) in values)
					constants [name] = new JavaBean { ["name"] = name, ["getIntValue"] = value };
			}

			internal override JavaObject Field (string member) => constants.TryGetValue (member.Substring (0, member.IndexOf ('.')), out var found) ? found : null;
		}
	}

	/// <summary>The arguments of a JNI call, read back: strings, booleans and the objects behind handles.</summary>
	internal readonly unsafe struct JniArgs
	{
		readonly JniArgumentValue [] values;

		internal JniArgs (string encodedMember, JniArgumentValue* parameters)
		{
			var count = parameters == null ? 0 : ParameterCount (encodedMember);
			values = new JniArgumentValue [count];
			for (var i = 0; i < count; i++)
				values [i] = parameters [i];
		}

		internal int Count => values.Length;
		internal bool Boolean (int i) => values [i].Boolean;
		internal IntPtr Reference (int i) => values [i].Handle;
		internal string String (int i) => JNIEnv.GetString (values [i].Handle, JniHandleOwnership.DoNotTransfer);
		/// <summary>What the handle stands for: a kept string, array or list, or the stand-in's own Java object.</summary>
		internal object Object (int i) => JNIEnv.Peek (values [i].Handle);

		/// <summary>How many parameters a "name.(signature)return" or "(signature)V" member takes.</summary>
		static int ParameterCount (string encodedMember)
		{
			var count = 0;
			for (var i = encodedMember.IndexOf ('(') + 1; i > 0 && i < encodedMember.Length && encodedMember [i] != ')'; i++) {
				while (encodedMember [i] == '[')
					i++;
				if (encodedMember [i] == 'L')
					i = encodedMember.IndexOf (';', i);
				count++;
			}
			return count;
		}
	}
}
