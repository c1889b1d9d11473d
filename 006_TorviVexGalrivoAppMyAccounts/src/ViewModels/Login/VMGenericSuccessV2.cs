/*
 * A view model for a newer success screen, showing a heading, a description, a primary button and
 * optionally a secondary button and a legal-mentions link. All its texts come from translation
 * keys prefixed with the page name. The caller may pass a ready-made translation dictionary, which
 * then replaces the translation service, and may pass commands for either button. When a command
 * is missing, its button pushes the Dashboard. The visibility flags set in the constructor decide
 * which optional keys are read when the texts load on each Appearing.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login
{
    public class VMGenericSuccessV2 : PageViewModel
    {
        private readonly string _pageName;
        private readonly ICommand _returnCommand;
        private readonly ICommand _secondaryButtonCommand;
        /// <summary>
        /// When non-null this dictionary becomes Translations as is, and the translation service is
        /// not called.
        /// </summary>
        private readonly Dictionary<string, string> _alteredTranslations;
        /// <summary>
        /// The text shown in the legal-mentions bottom sheet; whether it is null or empty also
        /// decides if that link is shown.
        /// </summary>
        private readonly string _legalMentions;
        private Dictionary<string, string> mTranslations;
        private string mSuccessDetails;
        private string mSuccessHeading;
        private string mValidateButtonText;
        private string mShowLegalMentionsText;
        private GridLength mTextBottomSpacing;
        private bool mHasLegalMentions;
        private bool mIsSecondaryButtonVisible;
        private string mSecondaryButtonText;

        public VMGenericSuccessV2(INavigation navigation, Microsoft.Maui.Controls.Page page, string pageName, string pageTag, ICommand returnCommand,
            ICommand secondaryButtonCommand, TitleBarDTO titleBarInfo, string legalMentions, bool isSecondaryButtonVisible,
            Dictionary<string, string> alteredTranslations) : base(navigation, page, titleBarInfo)
        {
            _pageName = pageName;
            _returnCommand = returnCommand;
            _secondaryButtonCommand = secondaryButtonCommand;
            _alteredTranslations = alteredTranslations;
            _legalMentions = legalMentions;
            // A null or empty value hides the link and also skips reading its translation key.
            HasLegalMentions = !string.IsNullOrEmpty(legalMentions);
            IsSecondaryButtonVisible = isSecondaryButtonVisible;
            SetTags(pageTag);
            SetEventHandlers();
            SetCommands();
        }

        private void SetTags(string pageTag)
        {
            if (!string.IsNullOrEmpty(pageTag))
            {
                SetPageTagging(pageTag);
            }
        }

        private void SetCommands()
        {
            ReturnCommand = _returnCommand ?? new Microsoft.Maui.Controls.Command(async () => await ExecuteReturnAsync());
            // Without a caller command, the secondary button falls back to the same Dashboard
            // navigation as the primary one.
            SecondaryButtonCommand = _secondaryButtonCommand ?? new Microsoft.Maui.Controls.Command(async () => await ExecuteReturnAsync());
            ShowLegalMentionsCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteShowLegalMentions());
        }

        private void SetEventHandlers()
        {
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task ExecuteReturnAsync()
        {
            // Pushes the Dashboard with two empty strings whatever the page name is.
            await Navigation.PushAsync(new Dashboard("",""));
        }

        private async Task LoadTranslationsAsync()
        {
            // Both sources must hold the same keys; for page name "X" that means at least
            // "X_Button_BackToAccount", "X_Label_Heading" and "X_Label_Description", or the
            // indexer throws.
            if (_alteredTranslations == null)
            {
                Translations = await ((App)Microsoft.Maui.Controls.Application.Current).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(_pageName);
            }
            else
            {
                Translations = _alteredTranslations;
            }

            ValidateButtonText = Translations[$"{_pageName}_Button_BackToAccount"];
            SuccessHeading = Translations[$"{_pageName}_Label_Heading"];
            SuccessDetails = Translations[$"{_pageName}_Label_Description"];

            // Optional keys are read only when their flag is true, so a page without a secondary
            // button or legal mentions need not define "_Button_Secondary" or
            // "_Button_LegalMentions".
            if (IsSecondaryButtonVisible)
            {
                SecondaryButtonText = Translations[$"{_pageName}_Button_Secondary"];
            }

            if (HasLegalMentions)
            {
                ShowLegalMentionsText = Translations[$"{_pageName}_Button_LegalMentions"];
            }
        }

        public async Task ExecuteShowLegalMentions()
        {
            // A new bottom sheet is built on each tap from the legal text stored at construction.
            var bottomSheet = new LegalMentionsBottomSheet(_legalMentions);
            await bottomSheet.ShowAsync(true);
        }

        public Microsoft.Maui.Controls.Grid GridContent { get; set; }
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public string SuccessDetails
        {
            get => mSuccessDetails;
            set => SetProperty(ref mSuccessDetails, value);
        }

        public string SuccessHeading
        {
            get => mSuccessHeading;
            set => SetProperty(ref mSuccessHeading, value);
        }

        public string ValidateButtonText
        {
            get => mValidateButtonText;
            set => SetProperty(ref mValidateButtonText, value);
        }

        public string ShowLegalMentionsText
        {
            get => mShowLegalMentionsText;
            set => SetProperty(ref mShowLegalMentionsText, value);
        }

        public GridLength TextBottomSpacing
        {
            get => mTextBottomSpacing;
            set => SetProperty(ref mTextBottomSpacing, value);
        }

        public bool HasLegalMentions
        {
            get => mHasLegalMentions;
            set => SetProperty(ref mHasLegalMentions, value);
        }

        public bool IsSecondaryButtonVisible
        {
            get => mIsSecondaryButtonVisible;
            set => SetProperty(ref mIsSecondaryButtonVisible, value);
        }

        public string SecondaryButtonText
        {
            get => mSecondaryButtonText;
            set => SetProperty(ref mSecondaryButtonText, value);
        }

        /// <summary>
        /// Assigned in SetCommands from caller commands or fallbacks; the public setters allow the
        /// page to replace them.
        /// </summary>
        public ICommand ReturnCommand { get; set; }
        public ICommand SecondaryButtonCommand { get; set; }
        public ICommand ShowLegalMentionsCommand { get; set; }
    }
}
