/*
 * Wraps a Java class for .NET through JNI, so managed code can call its string-returning getters
 * and generator methods and its two methods that take an Android SQLiteDatabase and return a
 * Kotlin Flow. Every member forwards to Java: the static _members registry finds each Java method
 * by a "name.signature" key, the call runs against this instance's Java handle, and the returned
 * local reference is turned into a .NET string or a wrapped Flow and released. A constructor must
 * bind the handle first, because every call runs against it. The nested Companion type wraps the
 * Java class's Kotlin companion object in the same way.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorroro.Sdk.Ubform.DB.Campaign.Defaultevent {
	/// <summary>
	/// The Register attribute ties this managed type to its Java class name, which the runtime uses
	/// to pick this wrapper for Java references of that class; DoNotGenerateAcw means the Java
	/// class is expected to exist already rather than being produced from this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/db/campaign/defaultevent/DefaultEventQueueTable", DoNotGenerateAcw=true)]
	public sealed class DefaultEventQueueTable : global::Java.Lang.Object {


		/// <summary>
		/// Because the value is a C# const, it is copied into every caller at build time, so code
		/// that uses it must be rebuilt if the value changes; the Register name only links it to
		/// the Java field.
		/// </summary>
		[global::Android.Runtime.Register ("COLUMN_CREATED_AT")]
		public const string ColumnCreatedAt = "createdAt";

		/// <summary>
		/// Same rule as the column above: callers hold their own copy of this constant, and nothing
		/// here reads the Java field at run time.
		/// </summary>
		[global::Android.Runtime.Register ("COLUMN_ID")]
		public const string ColumnId = "id";

		/// <summary>
		/// Hides the base member so callers get the JNI class handle of this Java class, read from
		/// the shared _members registry rather than looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return (_members.JniPeerType.PeerReference).Handle;
			}
		}

		/// <summary>
		/// Points the base object at this type's own registry, so members inherited from the base
		/// resolve methods against this Java class and not a parent's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2213:UnrecognizedReflectionPattern", Justification="The linker knows about the members of the base type via the Mono.Android.jar reference")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming annotations for Call/Construct methods are copied from base methods at generation time")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="The base JNI type (com/dorroro/sdk/ubform/db/JournalTable) is known to the linker and will be preserved")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type the base machinery
		/// compares with an instance's real type when it decides how to dispatch a call, for
		/// example when a managed subclass overrides a member.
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
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over the reference or copies it, and no Java constructor runs.
		/// </summary>
		internal DefaultEventQueueTable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through the Java class's no-argument constructor and binds
		/// it to this managed object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern", Justification = "We've ensured that the runtime-referenced type is kept")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2213:UnrecognizedReflectionPattern", Justification="The linker knows about the members of the base type via the Mono.Android.jar reference")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming annotations for Call/Construct methods are copied from base methods at generation time")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="The base JNI type (com/dorroro/sdk/ubform/db/JournalTable) is known to the linker and will be preserved")]
		public unsafe DefaultEventQueueTable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so creating
			// a second Java instance here would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split into two calls: this one obtains the new Java reference for the
			// real managed type, which may be a subclass, without finishing construction yet.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is set before the Java constructor finishes, so Java code that calls back
			// into .NET during construction finds this managed object; the local reference is
			// handed over and released by SetHandle.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature used in the start step; the two
			// signatures must match or the wrong constructor would be chosen.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each read crosses JNI and returns a new .NET string; nothing is cached, so callers that
		/// need the value repeatedly can keep their own copy.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:PathsToMembers", Justification="PropertyAttribute.Register already marks dependent methods via DynamicDependency.")]
		public unsafe string CreateQuery {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2213:UnrecognizedReflectionPattern", Justification="The linker knows about the members of the base type via the Mono.Android.jar reference")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming annotations for Call/Construct methods are copied from base methods at generation time")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="The base JNI type (com/dorroro/sdk/ubform/db/JournalTable) is known to the linker and will be preserved")]
			[global::Android.Runtime.Register ("getCreateQuery", "()Ljava/lang/String;", "")]
			get {
				// The key joins the Java method name and its JNI signature with a dot; _members
				// uses it to find the method, so it must match the Java declaration exactly.
				const string __id = "getCreateQuery.()Ljava/lang/String;";
			
				// Calls the Java getter through a virtual dispatch on this instance with no
				// arguments; the result is a JNI local reference to a java.lang.String, or a null
				// reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies the Java string into a .NET string and frees the local reference; a null
				// Java result gives null here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the Java getter for the drop text on every access, the same way as CreateQuery,
		/// with no caching.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:PathsToMembers", Justification="PropertyAttribute.Register already marks dependent methods via DynamicDependency.")]
		public unsafe string DropQuery {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2213:UnrecognizedReflectionPattern", Justification="The linker knows about the members of the base type via the Mono.Android.jar reference")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming annotations for Call/Construct methods are copied from base methods at generation time")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="The base JNI type (com/dorroro/sdk/ubform/db/JournalTable) is known to the linker and will be preserved")]
			[global::Android.Runtime.Register ("getDropQuery", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDropQuery.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the Java table-name getter on each access; as with the other getters, the Java
		/// side supplies the value and this wrapper adds no default.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:PathsToMembers", Justification="PropertyAttribute.Register already marks dependent methods via DynamicDependency.")]
		public unsafe string TableName {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2213:UnrecognizedReflectionPattern", Justification="The linker knows about the members of the base type via the Mono.Android.jar reference")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming annotations for Call/Construct methods are copied from base methods at generation time")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="The base JNI type (com/dorroro/sdk/ubform/db/JournalTable) is known to the linker and will be preserved")]
			[global::Android.Runtime.Register ("getTableName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTableName.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.db.campaign.defaultevent']/class[@name='DefaultEventQueueTable']/method[@name='generateCreateQuery' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2213:UnrecognizedReflectionPattern", Justification="The linker knows about the members of the base type via the Mono.Android.jar reference")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming annotations for Call/Construct methods are copied from base methods at generation time")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="The base JNI type (com/dorroro/sdk/ubform/db/JournalTable) is known to the linker and will be preserved")]
		[global::Android.Runtime.Register ("generateCreateQuery", "()Ljava/lang/String;", "")]
		public unsafe string GenerateCreateQuery ()
		{
			// This method calls the Java method generateCreateQuery, which is separate from the
			// getCreateQuery behind the CreateQuery property, so the two may return different text
			// depending on the Java code.
			const string __id = "generateCreateQuery.()Ljava/lang/String;";
		
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.db.campaign.defaultevent']/class[@name='DefaultEventQueueTable']/method[@name='generateDropQuery' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2213:UnrecognizedReflectionPattern", Justification="The linker knows about the members of the base type via the Mono.Android.jar reference")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming annotations for Call/Construct methods are copied from base methods at generation time")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="The base JNI type (com/dorroro/sdk/ubform/db/JournalTable) is known to the linker and will be preserved")]
		[global::Android.Runtime.Register ("generateDropQuery", "()Ljava/lang/String;", "")]
		public unsafe string GenerateDropQuery ()
		{
			// Wraps the Java generateDropQuery method, which is a separate call from the DropQuery
			// property's getter; the result comes back as a copied .NET string or null.
			const string __id = "generateDropQuery.()Ljava/lang/String;";
		
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.db.campaign.defaultevent']/class[@name='DefaultEventQueueTable']/method[@name='onChangeDbVersion' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2213:UnrecognizedReflectionPattern", Justification="The linker knows about the members of the base type via the Mono.Android.jar reference")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming annotations for Call/Construct methods are copied from base methods at generation time")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="The base JNI type (com/dorroro/sdk/ubform/db/JournalTable) is known to the linker and will be preserved")]
		[global::Android.Runtime.Register ("onChangeDbVersion", "(Landroid/database/sqlite/SQLiteDatabase;)Lkotlinx/coroutines/flow/Flow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow? OnChangeDbVersion (global::Android.Database.Sqlite.SQLiteDatabase? sqLiteDatabase)
		{
			// Wraps the Java onChangeDbVersion method: the database is passed as one object
			// argument and a Kotlin Flow comes back.
			const string __id = "onChangeDbVersion.(Landroid/database/sqlite/SQLiteDatabase;)Lkotlinx/coroutines/flow/Flow;";
			try {
				// The argument array lives on the stack for the length of this call; one slot
				// matches the one parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null database is passed to Java as a null reference; otherwise the argument
				// carries the database's current Java handle.
				__args [0] = new JniArgumentValue (sqLiteDatabase);
				// Dispatches virtually, so a Java subclass's override runs if this instance is
				// one.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned local reference as an IFlow peer and releases the local
				// reference; a null Java result gives null. Whatever the Flow does happens on the
				// Java side when it is used, not in this call.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed database wrapper reachable until the Java call has returned;
				// without it the wrapper could be collected mid-call and its Java reference freed
				// while Java still uses it.
				GC.KeepAlive (sqLiteDatabase);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorroro.sdk.ubform.db.campaign.defaultevent']/class[@name='DefaultEventQueueTable']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2213:UnrecognizedReflectionPattern", Justification="The linker knows about the members of the base type via the Mono.Android.jar reference")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming annotations for Call/Construct methods are copied from base methods at generation time")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="The base JNI type (com/dorroro/sdk/ubform/db/JournalTable) is known to the linker and will be preserved")]
		[global::Android.Runtime.Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)Lkotlinx/coroutines/flow/Flow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow? OnCreate (global::Android.Database.Sqlite.SQLiteDatabase? sqLiteDatabase)
		{
			// Wraps the Java onCreate method with the same argument handling, keep-alive and Flow
			// wrapping as OnChangeDbVersion; only the method key differs.
			const string __id = "onCreate.(Landroid/database/sqlite/SQLiteDatabase;)Lkotlinx/coroutines/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sqLiteDatabase);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// A null return from Java becomes null here, so callers must check before they use
				// the Flow.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (sqLiteDatabase);
			}
		}

		/// <summary>
		/// One registry per class, shared by all instances and the static class_ref: it binds the
		/// Java class name to this managed type, and every member above looks up its Java methods
		/// through it.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/dorroro/sdk/ubform/db/campaign/defaultevent/DefaultEventQueueTable", typeof (DefaultEventQueueTable));

			/// <summary>
			/// Wraps the Kotlin companion object of the Java class as a separate Java type whose
			/// name ends in "$Companion"; it has its own registry and does not share method lookups
			/// with the outer class.
			/// </summary>
			[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/db/campaign/defaultevent/DefaultEventQueueTable$Companion", DoNotGenerateAcw=true)]
			public sealed class Companion : global::Java.Lang.Object {


				/// <summary>
				/// Returns the JNI class handle of the companion class, not the outer class, read
				/// from the companion's own registry.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return (_members.JniPeerType.PeerReference).Handle;
					}
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2213:UnrecognizedReflectionPattern", Justification="The linker knows about the members of the base type via the Mono.Android.jar reference")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming annotations for Call/Construct methods are copied from base methods at generation time")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="The base JNI type (com/dorroro/sdk/ubform/db/campaign/defaultevent/DefaultEventQueueTable) is known to the linker and will be preserved")]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					get { return _members; }
				}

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
				/// Wraps an existing Java companion reference without running a Java constructor;
				/// transfer sets who owns the reference.
				/// </summary>
				internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Mirrors the Java constructor that takes a DefaultConstructorMarker, a Kotlin
				/// parameter type that is only passed along here, never inspected.
				/// </summary>
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern", Justification = "We've ensured that the runtime-referenced type is kept")]
				[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2213:UnrecognizedReflectionPattern", Justification="The linker knows about the members of the base type via the Mono.Android.jar reference")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Trimming annotations for Call/Construct methods are copied from base methods at generation time")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="The base JNI type (com/dorroro/sdk/ubform/db/campaign/defaultevent/DefaultEventQueueTable) is known to the linker and will be preserved")]
				public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// As in the outer constructor, an already bound handle means no new Java
					// object is created.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null marker is sent to Java as a null reference.
						__args [0] = new JniArgumentValue (_constructor_marker);
						// Starts creation with the marker signature; the same signature and
						// argument array must go to the finish step below.
						global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
						SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
					} finally {
						// Keeps the marker's managed wrapper alive until both the start and finish
						// calls have returned, even if one of them throws.
						GC.KeepAlive (_constructor_marker);
					}
				}

				/// <summary>
				/// The companion's own registry, keyed by the "$Companion" class name and tied to
				/// the nested managed type, so its lookups stay apart from the outer class's
				/// _members.
				/// </summary>
				private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/dorroro/sdk/ubform/db/campaign/defaultevent/DefaultEventQueueTable$Companion", typeof (DefaultEventQueueTable.Companion));
			}
	}
}
