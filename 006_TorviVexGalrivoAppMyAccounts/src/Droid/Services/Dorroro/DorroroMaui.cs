using DorroroAndroid;
using MesComptes.Services.Dorroro;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dorroro
{
    /// <summary>
    /// Shows the feedback form through the Dorroro Android SDK. The SDK reports the form's outcome
    /// to the completion result, which is the form callback handed to it.
    /// </summary>
    public class DorroroMaui : IDorroroMaui
    {
        /// <summary>
        /// The form set up for the app in Dorroro, given like the app id of MainActivity.InitDorroro.
        /// </summary>
        private const string FORM_ID = "DORRORO_FORM_ID";

        private readonly IDorroroFormCallback mFormCallback;

        public DorroroMaui(IXUFormCompletionResult completionResult)
        {
            mFormCallback = (IDorroroFormCallback)completionResult;
        }

        /// <summary>
        /// Hands the form to the SDK, which shows it; completes once the form is handed over, not
        /// when it is filled in.
        /// </summary>
        public Task ShowFeedback()
        {
            global::DorroroAndroid.Dorroro.Instance.LoadFeedbackForm(FORM_ID, mFormCallback);
            return Task.CompletedTask;
        }
    }
}
