// Stand-in for the Java side of the Dorroro feedback-form SDK (com.dorroro.sdk.ubform.Dorroro, behind
// the 010 binding): loadFeedbackForm shows the form and, once the person closes it, calls the form
// callback's formCompleted with the outcome. No form can be drawn here, so the form is shown and
// closed at once, as when the person closes it on its first page without rating or sending it, and
// the callback gets what the SDK reports then: the form id, succeeded, no rating, page 0, not sent,
// no store redirect, no error. Like Java, it reaches the callback through the interface method
// registered under the Java name.
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace JavaSdks
{
	static unsafe class Dorroro
	{
		/// <summary>Runs the call when it is the SDK's loadFeedbackForm; any other call is left alone.</summary>
		internal static void Invoke (string jniPeerTypeName, string encodedMember, JniArgumentValue* parameters)
		{
			if (jniPeerTypeName != "com/dorroro/sdk/ubform/Dorroro" || !encodedMember.StartsWith ("loadFeedbackForm."))
				return;
			// Each overload takes objects only (each type ends with ';'): the form id first, the callback last.
			var count = encodedMember.Split (')') [0].Count (c => c == ';');
			var formId = JNIEnv.GetString (parameters [0].Handle, JniHandleOwnership.DoNotTransfer);
			var callback = JNIEnv.PeekPeer (parameters [count - 1].Handle);
			var formCompleted = callback.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
				.First (m => m.GetCustomAttribute<RegisterAttribute> ()?.Name == "formCompleted");
			formCompleted.Invoke (callback, new object [] { formId, true, 0, 0, false, null, null });
		}
	}
}
