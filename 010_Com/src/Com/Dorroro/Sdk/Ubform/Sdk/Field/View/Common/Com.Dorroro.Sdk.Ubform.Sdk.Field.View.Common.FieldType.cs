/*
 * Exposes a Java enum of form field kinds to C# code through JNI, one static property per constant
 * plus the enum's static lookups. Each constant property reads the matching static field of the
 * Java class on every call and wraps the returned local reference in a managed FieldType object.
 * GetByType, ValueOf and Values each call a Java static method and wrap the result. GetByType and
 * ValueOf first turn a C# string into a Java local reference and release it in a finally block.
 * All JNI access goes through the one shared _members table, which also backs class_ref,
 * JniPeerMembers and the two threshold overrides. The Type property calls getType on the Java
 * constant and converts the returned Java string to a C# string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common {


	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/field/view/common/FieldType", DoNotGenerateAcw=true)]
	public sealed partial class FieldType : global::Java.Lang.Enum {


		/// <summary>
		/// The Register name must match the Java field exactly. The lookup key passed to
		/// GetObjectValue is that name, a dot, and the field's JNI type signature. Nothing is
		/// cached here, so every read of the property makes a new JNI field access.
		/// </summary>
		[global::Android.Runtime.Register ("CHECKBOX")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType Checkbox {
			get {
				// TransferLocalRef passes ownership of the local reference from GetObjectValue to
				// GetObject, so the caller never deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("CHECKBOX.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CHOICE")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType Choice {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("CHOICE.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CONTINUE")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType Continue {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("CONTINUE.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EMAIL")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType Email {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("EMAIL.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("HEADER")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType Header {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("HEADER.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MOOD")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType Mood {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("MOOD.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NPS")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType Nps {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("NPS.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PARAGRAPH")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType Paragraph {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("PARAGRAPH.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java name keeps its underscore, PARAGRAPH_WITH_TITLE, in both the attribute and the
		/// field key. Only the C# property name is PascalCase, so renaming the property does not
		/// change the binding.
		/// </summary>
		[global::Android.Runtime.Register ("PARAGRAPH_WITH_TITLE")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType ParagraphWithTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("PARAGRAPH_WITH_TITLE.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RADIO")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType Radio {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("RADIO.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RATING")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType Rating {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("RATING.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SCREENSHOT")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType Screenshot {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("SCREENSHOT.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STAR")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType Star {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("STAR.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TEXT")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType Text {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("TEXT.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TEXT_AREA follows the same naming rule. ValueOf would need "TEXT_AREA" here, not
		/// "TextArea".
		/// </summary>
		[global::Android.Runtime.Register ("TEXT_AREA")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType TextArea {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (_members.StaticFields.GetObjectValue ("TEXT_AREA.Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives the JNI class handle held by _members, the same handle that ThresholdClass
		/// reports.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared member table to the Java.Lang.Object base, so inherited calls
			// resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this type's Java class handle to the base-class machinery. It is read from
			// the same _members as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type paired with the Java class when _members was built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once when the type is initialized. It pairs the JNI class name with
		/// typeof(FieldType), and every field and method lookup in this class uses it through its
		/// encoded name-plus-signature strings.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/field/view/common/FieldType", typeof (FieldType));

		/// <summary>
		/// Only wraps an existing Java reference; transfer tells the base how to treat that
		/// reference. Being internal, it lets no outside C# code create new constants.
		/// </summary>
		internal FieldType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.field.view.common']/class[@name='FieldType']/method[@name='getType' and count(parameter)=0]"
		public unsafe string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.field.view.common']/class[@name='FieldType']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				// Calls getType on the wrapped Java object. JNIEnv.GetString turns the returned
				// local reference into a C# string and releases that reference, as
				// TransferLocalRef directs.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.field.view.common']/class[@name='FieldType']/method[@name='getByType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getByType", "(Ljava/lang/String;)Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;", "")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType? GetByType (string name)
		{
			// Creates a Java string local reference from name. The finally block below deletes it
			// whether the call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// A one-slot argument buffer on the stack holds the single string argument for
				// this call only, which is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getByType.(Ljava/lang/String;)Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;", __args);
				// The return type is nullable, so callers should check for null whenever the Java
				// getByType returns no constant for the given text.
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// JNI limits the local references alive in one native frame. Deleting this one
				// keeps repeated calls, such as lookups in a loop, from piling them up.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.field.view.common']/class[@name='FieldType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;", "")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType ValueOf (string name)
		{
			// Wraps Java's enum valueOf, which matches the constant's declared name exactly.
			// ValueOf("TEXT_AREA") yields the same constant as the TextArea property, and an
			// unknown name raises Java's IllegalArgumentException instead of returning null.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;", __args);
				// Unlike GetByType, the result is declared non-nullable, because valueOf either
				// finds a constant or throws.
				return global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string on both the normal and the exception path, exactly as
				// in GetByType.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.sdk.field.view.common']/class[@name='FieldType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;", "")]
		public static unsafe global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType?[] Values ()
		{
			// Java's values() returns a new array in declaration order on each call.
			// JNIEnv.GetArray copies it into a managed FieldType array and takes over the Java
			// array reference. Changing the returned array therefore leaves the enum and later
			// calls unaffected.
			return (global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType?[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dorroro/sdk/ubform/sdk/field/view/common/FieldType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dorroro.Sdk.Ubform.Sdk.Field.View.Common.FieldType));
		}

	}
}
