/*
 * Backs the last page of the two-step e-mail change. It marks step 2 of 2, sends an analytics
 * event named after its type when built, and reloads the "ProfileContactInfo" translations on each
 * appearance.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts.ChangeEmail
{
    /// <summary>
    /// Final step of the change-email flow: the success message, and a return to the dashboard as
    /// in the change-phone flow.
    /// </summary>
    public class VMStep2 : PageViewModel
    {
        private Dictionary<string, string> mTranslations;

        public VMStep2(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            VMStepsContainer = new VMStepsContainer(2, 2);
            // The dashboard is pushed on top of the flow instead of the stack being popped, so the
            // flow's pages stay beneath it. The two empty strings select Dashboard's two-string
            // constructor.
            ReturnCommand = new Command(async () => await Navigation.PushAsync(new Dashboard("", "")));
            Analytics.TrackEvent(GetType().FullName);
            Page.Appearing += async (s, e) => Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ProfileContactInfo");
        }

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public VMStepsContainer VMStepsContainer { get; set; }
        public ICommand ReturnCommand { get; set; }
    }
}
