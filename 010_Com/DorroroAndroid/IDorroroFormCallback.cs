// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// side of the Java interface com.dorroro.sdk.ubform.DorroroFormCallback, which loadFeedbackForm
// calls back with the outcome of the form it showed: which form, whether it succeeded, the rating
// given, the page it was left on, whether the feedback was sent, whether the store redirect is
// enabled (null when the form does not say), and the error when it failed.
using Android.Runtime;
using Java.Interop;

namespace DorroroAndroid
{
	[Register ("com/dorroro/sdk/ubform/DorroroFormCallback", "", "")]
	public interface IDorroroFormCallback : IJavaObject, IJavaPeerable
	{
		[Register ("formCompleted", "(Ljava/lang/String;ZIIZLjava/lang/Boolean;Ljava/lang/String;)V", "")]
		void FormCompleted (string formId, bool succeeded, int rating, int abandonedPageIndex, bool sent, global::Java.Lang.Boolean redirectToAppStoreEnabled, string errorDescription);
	}
}
