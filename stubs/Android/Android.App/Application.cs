// Stand-in for Android.App.Application (Mono.Android.dll): the process-wide application object.
// Application.Context is the application that was created last (Android creates one per process).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	public partial class Application : ContextWrapper
	{
		internal static Application Current { get; private set; }

		public Application ()
		{
			Current = this;
		}

		public Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			Current = this;
		}

		public static Context Context => Current;

		public virtual void OnCreate ()
		{
		}
	}
}
