using DorroroAndroid;
using MesComptes.Services.Dorroro;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dorroro
{
    /// <summary>
    /// The outcome of the last feedback form. It is the callback the Dorroro SDK calls when a form
    /// completes, so it always holds what the SDK last reported.
    /// </summary>
    public class UBFeedbackResult : Java.Lang.Object, IXUFormCompletionResult, IDorroroFormCallback
    {
        public bool isFormSucceeded { get; private set; }
        public string formId { get; private set; }
        public IUBFeedback result { get; private set; }
        public bool? isRedirectToAppStoreEnabled { get; private set; }
        public IUBError error { get; private set; }

        /// <summary>
        /// Called by the SDK. The feedback is kept whether or not the form succeeded (a form left
        /// early still has its abandoned page); the error only when it failed.
        /// </summary>
        public void FormCompleted(string formId, bool succeeded, int rating, int abandonedPageIndex, bool sent, Java.Lang.Boolean redirectToAppStoreEnabled, string errorDescription)
        {
            this.formId = formId;
            isFormSucceeded = succeeded;
            result = new UBFeedback { Rating = rating, AbandonedPageIndex = abandonedPageIndex, Sent = sent };
            isRedirectToAppStoreEnabled = redirectToAppStoreEnabled?.BooleanValue();
            error = succeeded ? null : new UBFeedbackError { description = errorDescription };
        }
    }
}
