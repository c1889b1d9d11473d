// Stand-in for Android.Runtime.JNIEnv (Mono.Android.dll): the JNI entry points the bindings call.
// No JVM runs here. A handle is a number handed out by this class; the strings and arrays the
// managed side hands to "Java" are kept under their handle until the reference is deleted, so a
// later read of the same handle gives them back, and so are the objects of the Java classes that the
// stand-in runs (Java.Interop.JavaClass). Other method calls return default values.
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Threading;
using Java.Interop;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		static long lastHandle = 0x1000;
		static readonly ConcurrentDictionary<string, IntPtr> named = new ConcurrentDictionary<string, IntPtr> ();
		static readonly ConcurrentDictionary<IntPtr, object> values = new ConcurrentDictionary<IntPtr, object> ();
		static readonly ConcurrentDictionary<IntPtr, WeakReference<IJavaPeerable>> peers = new ConcurrentDictionary<IntPtr, WeakReference<IJavaPeerable>> ();

		/// <summary>A new, never used handle.</summary>
		internal static IntPtr NewHandle ()
		{
			return new IntPtr (Interlocked.Increment (ref lastHandle));
		}

		/// <summary>The one handle of a named Java object (a class, a static field's value).</summary>
		internal static IntPtr HandleFor (string key)
		{
			return named.GetOrAdd (key, _ => NewHandle ());
		}

		internal static void RegisterPeer (IntPtr handle, IJavaPeerable peer)
		{
			if (handle != IntPtr.Zero)
				peers [handle] = new WeakReference<IJavaPeerable> (peer);
		}

		internal static void UnregisterPeer (IntPtr handle, IJavaPeerable peer)
		{
			if (handle != IntPtr.Zero && peers.TryGetValue (handle, out var weak) && weak.TryGetTarget (out var current) && current == peer)
				peers.TryRemove (handle, out _);
		}

		internal static IJavaPeerable PeekPeer (IntPtr handle)
		{
			if (handle != IntPtr.Zero && peers.TryGetValue (handle, out var weak) && weak.TryGetTarget (out var peer))
				return peer;
			return null;
		}

		internal static IntPtr Keep (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = NewHandle ();
			values [handle] = value;
			return handle;
		}

		internal static void KeepAt (IntPtr handle, object value)
		{
			values [handle] = value;
		}

		/// <summary>What a handle stands for, left in place.</summary>
		internal static object Peek (IntPtr handle)
		{
			return handle != IntPtr.Zero && values.TryGetValue (handle, out var value) ? value : null;
		}

		/// <summary>A value handed from a Java class the stand-in runs to the managed side: a string, one of its
		/// Java objects (with the handle it keeps), or a list of them (as their handles).</summary>
		internal static IntPtr ToJava (object value)
		{
			switch (value) {
			case null:
				return IntPtr.Zero;
			case JavaObject javaObject:
				if (javaObject.Handle == IntPtr.Zero)
					javaObject.Handle = Keep (javaObject);
				return javaObject.Handle;
			case System.Collections.IList list:
				var handles = new System.Collections.Generic.List<object> ();
				foreach (var item in list)
					handles.Add (ToJava (item));
				return Keep (handles);
			default:
				return Keep (value);
			}
		}

		/// <summary>Java calling a managed object back: the method of its bound interface that is
		/// registered under the Java method's name.</summary>
		internal static void CallBack (IntPtr handle, string javaMethod, params object [] args)
		{
			if (PeekPeer (handle) is not IJavaPeerable peer)
				return;
			foreach (var contract in peer.GetType ().GetInterfaces ())
				foreach (var method in contract.GetMethods ())
					if (method.GetCustomAttribute<RegisterAttribute> ()?.Name == javaMethod) {
						// The stand-in's own Java objects go as their peers, of the parameter's type.
						var parameters = method.GetParameters ();
						for (var i = 0; i < args.Length && i < parameters.Length; i++)
							if (args [i] is JavaObject javaObject)
								args [i] = Java.Lang.Object.GetObject (ToJava (javaObject), JniHandleOwnership.DoNotTransfer, parameters [i].ParameterType);
						method.Invoke (peer, args);
						return;
					}
		}

		internal static object Take (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			values.TryGetValue (handle, out var value);
			if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
				values.TryRemove (handle, out _);
			return value;
		}

		public static IntPtr NewString (string text)
		{
			return Keep (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			return Take (value, transfer) as string;
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			values.TryRemove (jobject, out _);
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return jobject;
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr NewArray<T> (T [] array)
		{
			return Keep (array?.Clone ());
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (!(Take (array_ptr, transfer) is Array kept))
				return null;
			var copy = Array.CreateInstance (element_type, kept.Length);
			Array.Copy (kept, copy, kept.Length);
			return copy;
		}

		/// <summary>Copies the Java array back into the managed one.</summary>
		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (dest != null && values.TryGetValue (src, out var kept) && kept is Array from)
				Array.Copy (from, dest, Math.Min (from.Length, dest.Length));
		}

		/// <summary>Copies the managed array into the Java one.</summary>
		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			if (src != null && values.TryGetValue (dest, out var kept) && kept is Array to)
				Array.Copy (src, to, Math.Min (src.Length, to.Length));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return IntPtr.Zero;
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod)
		{
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return IntPtr.Zero;
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return false;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return IntPtr.Zero;
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return null;
		}

		/// <summary>Allocates the Java object: here a fresh stand-in handle.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters)
		{
			return NewHandle ();
		}

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters)
		{
		}

		/// <summary>The Java name a managed type is registered under.</summary>
		public static string GetJniName (Type type)
		{
			return type?.GetCustomAttribute<RegisterAttribute> (false)?.Name;
		}
	}
}
