/*
 * Displays one FAQ answer bound to the given view model and sends tracking events whenever the
 * page appears.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.FAQ;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FAQ
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnswerPage : ContentPage
    {
        public AnswerPage(VMQuestionAnswer answer)
        {
            InitializeComponent();
            // Only tablets take the blurred image from the session settings; phones keep their
            // default background.
            if(Device.Idiom == TargetIdiom.Tablet)
            {
                BackgroundImageSource = DependencyService.Get<ISessionService>().Settings.BlurredBackgroundImageSource; ;
            }
            BindingContext = answer;
            // The handler is attached once in the constructor but fires on every appearance, so
            // returning to this page sends both tracking events again.
            Appearing += (sender, e) =>
            {
                Analytics.TrackEvent(GetType().FullName);
                DependencyService.Get<IATInternetTracker>().SendViewTag(ATInternetTags.FAQ_RÉPONSE);
            };
        }
    }
}
