/*
 * View model for step 1 of 3 of access-code recovery, in which the user confirms a birth date for
 * a known identifier. The continue button stays grey and disabled until a "DateSelected"
 * value-change event has been seen; after that it stays enabled. Continue shows a loader, tracks
 * the press, and sends the birth date and identifier to
 * IIdentifierService.GetAccessCodeReeditionAsync. A successful response is passed on to the Step2
 * page, and any other outcome opens the failure page. Translations for "ForgotAccessCodeStep1" are
 * loaded each time the page appears.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre.ForgotAccessCode;


namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre;

class VMStep1 : PageViewModel
{
    #region Fields
    private string mIdentifier;
    private Dictionary<string, string> mTranslations;
    /// <summary>
    /// Latch: once a "DateSelected" event sets this, later events never clear it.
    /// </summary>
    private bool mDateChanged;
    private bool mIsContinueEnabled;
    private DateTime mDateOfBirth;
    private Color mContinueButtonColour;
    private VMStepsContainer mVMStepsContainer;

    #endregion

    public VMStep1(INavigation navigation, Page page, string identifier, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        mIdentifier = identifier;
        ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
        // Sets a starting value for the picker. Continue stays disabled until a DateSelected event
        // arrives, so ContinueCommand does not send this value on its own.
        DateOfBirth = new DateTime(1980,1,1);
        // Marks this page as position 1 of 3 in the step indicator.
        VMStepsContainer = new VMStepsContainer(1, 3);
        SetTags();
        SetEventHandlers();
        SetCommands();
    }

    private void SetTags()
    {
        Analytics.TrackEvent(GetType().FullName);
        SetPageTagging(ATInternetTags.FORGOT_ACCESSCODE_IDENTIFICATION);
    }

    private void SetCommands()
    {
        // The command parameter is treated as the event name. A null parameter casts to null and
        // counts as a non-date event.
        this.ValuesChangedCommand = new Command<object>((eventName) => ExecuteChangeButtonBackground((string)eventName));
        this.ContinueCommand = new Command(async () => await ExecuteContinueAsync());
    }

    private void SetEventHandlers()
    {
        this.Page.Appearing += async (object sender, EventArgs e) => await OnAppearingAsync();
    }

    private async Task OnAppearingAsync()
    {
        await LoadTranslationsAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        this.Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ForgotAccessCodeStep1");
    }

    private void ExecuteChangeButtonBackground(string eventName)
    {
        // Example: "Focused" leaves the flag false and the button grey. "DateSelected" sets it
        // true and turns the button olive. A later "Unfocused" keeps it true and olive.
        mDateChanged = eventName == "DateSelected" || mDateChanged;

        if (mDateChanged)
        {
            IsContinueEnabled = true;
            this.ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
        }
        else
        {
            IsContinueEnabled = false;
            this.ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
        }
    }

    private async Task ExecuteContinueAsync()
    {
        // The command has no CanExecute, so taps while disabled still reach here and are ignored.
        if (this.IsContinueEnabled)
        {
            // The loader covers only the tracking and the service call. It is hidden before either
            // page is pushed.
            await ShowLoaderAsync();

            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.FORGOT_ACCESSCODE_IDENTIFICATION_EVENT, GestureAction.Navigate, "continuer");

            var accessCodeReeditionRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IIdentifierService>().GetAccessCodeReeditionAsync(new GetAccessCodeReeditionRequest { Birthdate = this.DateOfBirth, Identifier = this.mIdentifier });

            await HideLoaderAsync();

            // A null response or an unsuccessful header both lead to the failure page.
            if (accessCodeReeditionRes != null && accessCodeReeditionRes.Header.IsSuccess)
            {
                // Step2 receives the whole response along with the same birth date and identifier
                // that were sent in the request.
                await Navigation.PushAsync(new Step2(accessCodeReeditionRes, this.mDateOfBirth, this.mIdentifier));
            }
            else
            {
                await Navigation.PushAsync(new ForgotAccessCodeFailed());
            }
        }
    }
    /// <summary>
    /// Null until the Appearing load finishes.
    /// </summary>
    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }

    public DateTime DateOfBirth
    {
        get => mDateOfBirth;
        set => SetProperty(ref mDateOfBirth, value);
    }

    public Color ContinueButtonColour
    {
        get => mContinueButtonColour;
        set => SetProperty(ref mContinueButtonColour, value);
    }

    public bool IsContinueEnabled
    {
        get => mIsContinueEnabled;
        set => SetProperty(ref mIsContinueEnabled, value);
    }

    public VMStepsContainer VMStepsContainer
    {
        get => mVMStepsContainer;
        set => SetProperty(ref mVMStepsContainer, value);
    }

    #region Commands
    public ICommand ValuesChangedCommand { get; set; }
    public ICommand ContinueCommand { get; set; }
    #endregion
}
