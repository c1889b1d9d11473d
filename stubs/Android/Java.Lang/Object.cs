// Stand-in for Java.Lang.Object (Mono.Android.dll): the managed peer of a java.lang.Object.
// It keeps its stand-in handle and is found again by it, so the bindings' wrappers can be created
// and looked up; no Java object stands behind the handle.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object ()
		{
			if (handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (JNIEnv.GetJniName (GetType ()), "()V"), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			JNIEnv.UnregisterPeer (handle, this);
			handle = value;
			if ((transfer & JniHandleOwnership.DoNotRegister) == 0)
				JNIEnv.RegisterPeer (handle, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			JNIEnv.UnregisterPeer (handle, this);
			handle = IntPtr.Zero;
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public override bool Equals (object obj)
		{
			return ReferenceEquals (this, obj) || (obj is IJavaObject other && handle != IntPtr.Zero && other.Handle == handle);
		}

		public override int GetHashCode ()
		{
			return handle == IntPtr.Zero ? base.GetHashCode () : handle.GetHashCode ();
		}

		/// <summary>A managed value passed where Java takes an object goes as its boxed Java peer.</summary>
		public static implicit operator Object (string value)
		{
			return value == null ? null : new String (value);
		}

		public static implicit operator Object (bool value)
		{
			return new Boolean (value);
		}

		public static implicit operator Object (double value)
		{
			return new Double (value);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// The peer already paired with the handle, or a new wrapper of the type asked for (its
		/// Invoker when the type is an interface or abstract), made through its (IntPtr,
		/// JniHandleOwnership) constructor. A null handle gives null.
		/// </summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			type ??= typeof (Object);
			if (JNIEnv.PeekPeer (handle) is IJavaObject known && type.IsInstanceOfType (known))
				return known;
			var concrete = type;
			if (concrete.IsInterface || concrete.IsAbstract)
				concrete = concrete.Assembly.GetType (concrete.FullName + "Invoker") ?? concrete;
			var ctor = concrete.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
					null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null || concrete.IsAbstract)
				throw new NotSupportedException ($"Unable to activate instance of type {type} from native handle 0x{handle:x}.");
			return (IJavaObject) ctor.Invoke (new object [] { handle, transfer });
		}
	}
}
