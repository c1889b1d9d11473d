// Stand-in for Java.Interop.JniPeerMembers (Java.Interop.dll): the per-class cache through which a
// binding calls Java methods and reads Java fields. No JVM runs here. A class that the stand-in runs
// itself (JavaClass: an SDK's Java side) answers for its instances, static methods and fields, and
// the feedback SDK's loadFeedbackForm is run by JavaSdks/Dorroro; for the others calls return
// default values,
// a new instance gets a fresh stand-in handle, a method that returns an object of the bound library's
// own classes gives a fresh, empty one (so the library's fluent calls can go on, doing nothing), and
// a static object field keeps one handle per field, so the wrapper read from it is the same on
// every read.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: this (jniPeerTypeName, managedPeerType, false)
		{
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			IsInterface = isInterface;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public bool IsInterface { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		/// <summary>
		/// What a method returns: null for Java's and Android's own classes, strings and arrays; a
		/// fresh stand-in handle for an object of the bound library's classes.
		/// </summary>
		static JniObjectReference Returned (string encodedMember)
		{
			var returnType = encodedMember.Substring (encodedMember.LastIndexOf (')') + 1);
			if (!returnType.StartsWith ("L") || returnType.StartsWith ("Ljava/") || returnType.StartsWith ("Landroid"))
				return default;
			return new JniObjectReference (JNIEnv.NewHandle ());
		}

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>Allocates the Java object: the class's own object where the stand-in runs the class,
			/// else a fresh stand-in handle.</summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var created = JavaClass.Find (members.JniPeerTypeName)?.New (constructorSignature, new JniArgs (constructorSignature, parameters));
				return new JniObjectReference (created != null ? JNIEnv.ToJava (created) : JNIEnv.NewHandle ());
			}

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			/// <summary>The answer of the stand-in's own Java object behind self, if there is one.</summary>
			static object Call (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				(JNIEnv.Peek (self.PeerReference.Handle) as JavaObject)?.Call (encodedMember, new JniArgs (encodedMember, parameters));

			static JniObjectReference Object (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Call (encodedMember, self, parameters) is object result ? new JniObjectReference (JNIEnv.ToJava (result)) : Returned (encodedMember);

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters) is true;
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters) as int? ?? 0;
			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
			public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
			public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Object (encodedMember, self, parameters);

			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				Call (encodedMember, self, parameters);
				JavaSdks.Dorroro.Invoke (members.JniPeerTypeName, encodedMember, parameters);
			}
			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters) is true;
			public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters) as int? ?? 0;
			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Object (encodedMember, self, parameters);

			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters) is true;
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters) as int? ?? 0;
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Object (encodedMember, self, parameters);
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			object Call (string encodedMember, JniArgumentValue* parameters) =>
				JavaClass.Find (members.JniPeerTypeName)?.CallStatic (encodedMember, new JniArgs (encodedMember, parameters));

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Call (encodedMember, parameters);
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => Call (encodedMember, parameters) is true;
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				Call (encodedMember, parameters) is object result ? new JniObjectReference (JNIEnv.ToJava (result)) : Returned (encodedMember);
		}

		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => false;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => 0;
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => 0;
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => default;

			public void SetValue (string encodedMember, IJavaPeerable self, bool value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, int value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, long value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { }
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public int GetInt32Value (string encodedMember) => 0;

			/// <summary>A Java static field holds one object: the same stand-in handle for every read.</summary>
			public JniObjectReference GetObjectValue (string encodedMember)
			{
				return new JniObjectReference (JavaClass.StaticField (members.JniPeerTypeName, encodedMember));
			}

			public void SetValue (string encodedMember, int value) { }
			public void SetValue (string encodedMember, JniObjectReference value) { }
		}
	}
}
