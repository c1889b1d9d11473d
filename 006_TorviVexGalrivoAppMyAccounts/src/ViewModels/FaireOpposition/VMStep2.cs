/*
 * Runs the date-of-birth page of the card stop order, step 2 of 4. A VMCustomDateField wraps the
 * page's date picker. The view model listens for its DateChosen changes to switch the Continue
 * button between the "iron" and "brightOlive" colours. Continue pushes Step3 with the card from
 * Step1 and the chosen date only once a date is chosen, and each appearing loads the texts and
 * sets the field's placeholder.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.FaireOpposition
{
    /// <summary>
    /// Second step of the card stop order: the holder's date of birth, picked in the page's date
    /// field; once one is picked, continuing opens Step3 with the card and that date.
    /// </summary>
    public class VMStep2 : PageViewModel
    {
        private Card mSelectedCard;
        private Dictionary<string, string> mTranslations;
        private Color mContinueButtonBackground;

        public VMStep2(INavigation navigation, Page page, Card selectedCard, CustomDateField customDate, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mSelectedCard = selectedCard;
            VMStepsContainer = new VMStepsContainer(2, 4);
            // Built around the picker of the page's CustomDateField; its placeholder is filled in
            // on appearing, once the translations are loaded.
            VMCustomDateField = new VMCustomDateField("", "", customDate.pDatePicker);
            ContinueButtonBackground = (Color)Application.Current.Resources["iron"];
            VMCustomDateField.PropertyChanged += (s, e) =>
            {
                // Only DateChosen changes recolour the button, and the colour follows
                // IsDateChosen, so it goes back to "iron" if that becomes false again.
                if (e.PropertyName == nameof(VMCustomDateField.DateChosen))
                    ContinueButtonBackground = (Color)Application.Current.Resources[IsDateChosen ? "brightOlive" : "iron"];
            };
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.FAIRE_OPPOSITION_PAGE_2);
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private bool IsDateChosen => VMCustomDateField.IsDateChosen;

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FaireOppositionStep2");
            // A missing key leaves the placeholder null.
            VMCustomDateField.PlaceholderText = Translations.GetValueOrDefault("FaireOppositionStep2_Placeholder_DateOfBirth");
            await HideLoaderAsync();
        }

        private async Task ExecuteContinueAsync()
        {
            // Uses the same test as the colour, so a tap on the "iron" button does nothing.
            if (!IsDateChosen)
                return;
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.FAIRE_OPPOSITION_PAGE_2_EVENT, GestureAction.Navigate, "continuer");
            // Step3 receives the card Step1 passed and the date the field holds at the moment of
            // the tap.
            await Navigation.PushAsync(new Step3(mSelectedCard, VMCustomDateField.DateChosen));
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public Color ContinueButtonBackground
        {
            get => mContinueButtonBackground;
            set => SetProperty(ref mContinueButtonBackground, value);
        }

        public VMCustomDateField VMCustomDateField { get; set; }
        public VMStepsContainer VMStepsContainer { get; set; }
        public ICommand ContinueCommand { get; set; }
    }
}
