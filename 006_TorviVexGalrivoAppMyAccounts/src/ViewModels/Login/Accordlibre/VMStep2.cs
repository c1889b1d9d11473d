/*
 * View model for the second step of a flow that re-issues an access code. It receives a response
 * listing the media the code can be sent through, plus the birth date and identifier entered
 * earlier. When the page appears, it loads translations and then builds one selectable item per
 * medium. A tap selects one item; with a single medium, that item is preselected. Continue posts a
 * reedition request with the chosen media code, then pushes Step3 on success or the failure page
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Colors;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre.ForgotAccessCode;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre
{
    internal class VMStep2: Common.PageViewModel
    {
        /// <summary>
        /// Read both in the constructor, which sets the initial button state, and in SetModes,
        /// which builds the items from its AccessCodeReeditionMedia list.
        /// </summary>
        private GetAccessCodeReeditionResponse mRes;

        private DateTime mBirthDate;
        private string mIdentifier;

        private Dictionary<string,string> mTranslations;
        private bool mIsContinueEnabled;
        private Microsoft.Maui.Graphics.Color mContinueButtonColour;
        private VMStepsContainer mVMStepsContainer;
        
        private Common.ObservableRangeCollection<Login.Accordlibre.ForgotAccessCode.VMAccessCodeReeditionMedia> mAccessCodeReeditionMedia;
        public Common.ObservableRangeCollection<Login.Accordlibre.ForgotAccessCode.VMAccessCodeReeditionMedia> AccessCodeReeditionMedia
        {
            get => mAccessCodeReeditionMedia;
            set => SetPropertyValue(ref mAccessCodeReeditionMedia, value);
        }
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations,value);
        }
        public Microsoft.Maui.Graphics.Color ContinueButtonColour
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
        
        /// <summary>
        /// Static, so all instances share them, and each construction overwrites the colours set by
        /// the previous one.
        /// </summary>
        public static VMBackgroundColor BackgroundColors { get; set; }
        public static VMBackgroundColor TextColors { get; set; }

        public ICommand ContinueCommand { get; set; }
        public ICommand ModeTappedCommand { get; set; }
        public VMStep2(Microsoft.Maui.Controls.INavigation navigation,
            Microsoft.Maui.Controls.Page page,
            GetAccessCodeReeditionResponse res,
            DateTime birthDate,
            string identifier,
            TitleBarDTO titleBarInfo = null) : base(navigation, page,titleBarInfo)
        {
            mRes = res;
            mIdentifier = identifier;
            mBirthDate = birthDate;
            // More than one medium gives a grey button, and IsContinueEnabled keeps its default
            // false until the user taps a medium. Exactly one medium enables continue at once. A
            // null response or an empty list matches neither branch, leaving continue disabled and
            // no colour set.
            if (mRes?.AccessCodeReedition?.AccessCodeReeditionMedia?.Count > 1)
            {
                ContinueButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            }
            else if (mRes?.AccessCodeReedition?.AccessCodeReeditionMedia?.Count == 1)
            {
                IsContinueEnabled = true;
                ContinueButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
            }
            
            BackgroundColors = new VMBackgroundColor((Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"], (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["white"]);
            TextColors = new VMBackgroundColor((Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"], (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["black"]);
            VMStepsContainer = new VMStepsContainer(2, 3);
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.FORGOT_ACCESSCODE_MODE);
            SetEventHandlers();
            SetCommands();
        }
        private void SetCommands()
        {
            ContinueCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteContinueAsync());
            // The tap parameter is cast directly to VMAccessCodeReeditionMedia, so a parameter of
            // any other type throws InvalidCastException.
            ModeTappedCommand = new Microsoft.Maui.Controls.Command(accessCodeRenditionMedia =>
            {
                ExecuteModeSelected((ForgotAccessCode.VMAccessCodeReeditionMedia)accessCodeRenditionMedia);
            });
        }

        private void SetEventHandlers()
        {
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }
        
        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ForgotAccessCodeStep2");
            // Must follow the Translations assignment, because SetModes looks up captions in it;
            // running it earlier would call Where on a null dictionary.
            SetModes();
        }

        /// <summary>
        /// Single-choice selection: the item equal (==) to the tapped one is selected and all
        /// others are cleared. Example: with three media and the second tapped, only the second
        /// ends up selected, and continue turns olive and enabled.
        /// </summary>
        private void ExecuteModeSelected(Login.Accordlibre.ForgotAccessCode.VMAccessCodeReeditionMedia accessCodeReeditionMedia)
        {
            foreach (var item in AccessCodeReeditionMedia)
            {
                if (item == accessCodeReeditionMedia)
                {
                    ContinueButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
                    IsContinueEnabled = true;
                    // Only sets the flag when it is unset, so tapping an already selected medium
                    // keeps it selected instead of toggling it off.
                    if(!item.IsModeSelected)
                        item.IsModeSelected = !item.IsModeSelected;
                }
                else
                {
                    if(item.IsModeSelected)
                        item.IsModeSelected = false;
                }

                item.IsLastItem = true;
            }
        }
        private void SetModes()
        {
            // Builds a new collection on every appearing, which drops any earlier selection. With
            // more than one medium, continue is disabled again.
            AccessCodeReeditionMedia = new Common.ObservableRangeCollection<ForgotAccessCode.VMAccessCodeReeditionMedia>();
            if (mRes.AccessCodeReedition.AccessCodeReeditionMedia.Count > 1)
            {
                IsContinueEnabled = false;
                ContinueButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            }
            // The last medium in the response marks which item gets IsLastItem true.
            var lastModeCode = mRes.AccessCodeReedition.AccessCodeReeditionMedia.LastOrDefault();
            foreach (AccessCodeReeditionMedia item in mRes.AccessCodeReedition.AccessCodeReeditionMedia)
            {
                // The caption comes from the translation for SMS, POSTAL_MAIL or ELECTRONIC_MAIL.
                // A missing key yields the default KeyValuePair, whose Value is null. Any other
                // media code gets an empty caption.
                var mode = new Login.Accordlibre.ForgotAccessCode.VMAccessCodeReeditionMedia(item)
                {
                    IsLastItem = item == lastModeCode,
                    MediaCaption = item.MediaTypeCode == "SMS" ? Translations.Where(t => t.Key == "ForgotAccessCodeStep2_Label_SMS").FirstOrDefault().Value :
                    item.MediaTypeCode == "POSTAL_MAIL" ? Translations.Where(t => t.Key == "ForgotAccessCodeStep2_Label_PostalMail").FirstOrDefault().Value :
                    item.MediaTypeCode == "ELECTRONIC_MAIL" ? Translations.Where(t => t.Key == "ForgotAccessCodeStep2_Label_Email").FirstOrDefault().Value : "",
                    IsModeSelected = mRes?.AccessCodeReedition?.AccessCodeReeditionMedia?.Count == 1 ? true : false
                };
                AccessCodeReeditionMedia.Add(mode);
            }

        }

        
        private async Task ExecuteContinueAsync()
        {
            // While no medium is selected, the command does nothing.
            if (IsContinueEnabled)
            {
                await ShowLoaderAsync();
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.FORGOT_ACCESSCODE_MODE_EVENT, GestureAction.Navigate, "continuer");
                // Takes the first selected item, or null if none is selected; in that case the
                // request is sent with a null CodeMedia.
                var accessCodeReeditionMedia = AccessCodeReeditionMedia?.Where(a => a.IsModeSelected)?.ToList()?.FirstOrDefault();
                var accessCodeReeditionRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IIdentifierService>().PostAccessCodeReeditionAsync(new PostAccessCodeReeditionRequest()
                {
                    Birthdate = mBirthDate,
                    Identifier = mIdentifier,
                    CodeMedia = accessCodeReeditionMedia?.MediaTypeCode
                });
                // The loader is hidden before branching, so either page is pushed with the loader
                // already closed.
                await HideLoaderAsync();

                // Success needs a non-null response, a non-null header and IsSuccess true;
                // anything else leads to the failure page. Step3 receives the selected medium
                // item.
                if (accessCodeReeditionRes is not null && accessCodeReeditionRes.Header is not null && accessCodeReeditionRes.Header.IsSuccess)
                {
                    await Navigation.PushAsync(new Step3(accessCodeReeditionMedia));
                }
                else
                {
                    await Navigation.PushAsync(new ForgotAccessCodeFailed());
                }
            }
        }
    }
}
