using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;

using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.SuiviDossier;
using MesComptes.ViewModels.Shared.TabbedMenus;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.SuiviDossier
{
    /// <summary>
    /// Identification screen: the customer enters a file number and a birth date, then fetches the
    /// follow-up file.
    /// </summary>
    public class VMSuiviDossier : PageViewModel, INotifyPropertyChanged
    {
        #region Private Properties

        /// <summary>
        /// This property is the translation service
        /// </summary>
        private ITranslationService mTranslationService;

        /// <summary>
        /// This is the background color of the <see cref="fileTrackingButton"/>.
        /// </summary>
        private Color mFileTrackingButtonBackgroundColor;

        /// <summary>
        /// The date chosen.
        /// </summary>
        private DateTime mDateOfBirth;

        /// <summary>
        /// The date changed.
        /// </summary>
        private bool mDateChanged;

        /// <summary>
        /// The is file tracking button enabled.
        /// </summary>
        private bool mIsFileTrackingButtonEnabled;

        /// <summary>
        /// The is file number placeholder visible.
        /// </summary>
        private bool mIsFileNumberPlaceholderVisible;

        /// <summary>
        /// The points.
        /// </summary>
        private string mPoints;

        /// <summary>
        /// The start.
        /// </summary>
        private string mText1;

        /// <summary>
        /// The start.
        /// </summary>
        private string mFileNumberPlaceholder;

        /// <summary>
        /// Description de date d'anniversaire
        /// </summary>
        private string mDOBDescription;

        /// <summary>
        /// The start.
        /// </summary>
        private string mAccessTrackingButtonText;

        /// <summary>
        /// The m view model entry editing.
        /// </summary>
        private VMCustomEntryFieldV2 mVMEntryEditing;

        /// <summary>
        /// Translations.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> mTabbedMainMenuTranslations;

        /// <summary>
        /// The Tabbed Main Menu
        /// </summary>
        private VMTabbedMainMenu mVMTabbedMainMenu;

        /// <summary>
        /// Flag indicating whether the client is logged in or not.
        /// </summary>
        private bool mIsLoggedIn;

        /// <summary>
        /// The height of the <see cref="Grid"/> used in place of the <see cref="Shell.NavBarHeight"/>
        /// </summary>
        private GridLength mNavBarHeight;

        #endregion

        #region public properties

        /// <summary>
        /// The file number.
        /// </summary>
        public string FileNumber { get; set; }

        /// <summary>
        /// Gets or sets the date chosen.
        /// </summary>
        /// <value>The date chosen.</value>
        public DateTime DateOfBirth
        {
            // Starts at a fixed default; the button stays disabled until a date is really picked,
            // not just this value.
            get => mDateOfBirth;
            set => SetProperty(ref mDateOfBirth, value);
        }

        /// <summary>
        /// Big round points string
        /// </summary>
        public string Points
        {
            get => mPoints;
            set => SetProperty(ref mPoints, value);
        }

        /// <summary>
        /// Gets or sets the background color of the <see cref="ButtonNextView"/>.
        /// </summary>
        /// <value>The background color of the <see cref="ButtonNextView"/>.</value>
        public Color FileTrackingButtonBackgroundColor
        {
            get => mFileTrackingButtonBackgroundColor;
            set => SetProperty(ref mFileTrackingButtonBackgroundColor, value);
        }

        /// <summary>
        /// The m view model entry editing.
        /// </summary>
        public VMCustomEntryFieldV2 VMEntryEditing
        {
            get => mVMEntryEditing;
            set => SetProperty(ref mVMEntryEditing, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="fileTrackingButton"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if is file tracking button enabled; otherwise, <c>false</c>.</value>
        public bool IsFileTrackingButtonEnabled
        {
            get => mIsFileTrackingButtonEnabled;
            set => SetProperty(ref mIsFileTrackingButtonEnabled, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="fileNumberBasicPlaceholder" /> is visible.
        /// </summary>
        /// <value><c>true</c> if is file number placeholder visible; otherwise, <c>false</c>.</value>
        public bool IsFileNumberPlaceholderVisible
        {
            get => mIsFileNumberPlaceholderVisible;
            set => SetProperty(ref mIsFileNumberPlaceholderVisible, value);
        }

        /// <summary>
        /// The start text.
        /// </summary>
        public string Text1
        {
            get => mText1;
            set => SetProperty(ref mText1, value);
        }
        /// <summary>
        /// The f placeholder.
        /// </summary>
        public string FileNumberPlaceholder
        {
            get => mFileNumberPlaceholder;
            set => SetProperty(ref mFileNumberPlaceholder, value);
        }

        /// <summary>
        /// The dob description.
        /// </summary>
        public string DOBDescription
        {
            get => mDOBDescription;
            set => SetProperty(ref mDOBDescription, value);
        }

        /// <summary>
        /// The bottom text.
        /// </summary>
        public string AccessTrackingButtonText
        {
            get => mAccessTrackingButtonText;
            set => SetProperty(ref mAccessTrackingButtonText, value);
        }

        /// <summary>
        /// Translations for the Tabbed Main Menu.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> TabbedMainMenuTranslations
        {
            get => mTabbedMainMenuTranslations;
            set => SetProperty(ref mTabbedMainMenuTranslations, value);
        }

        /// <summary>
        /// The Tabbed Main Menu VM reference.
        /// </summary>
        public VMTabbedMainMenu VMTabbedMainMenu
        {
            get => mVMTabbedMainMenu;
            set => SetProperty(ref mVMTabbedMainMenu, value);
        }

        /// <summary>
        /// Is the client logged in or not.
        /// </summary>
        public bool IsLoggedIn
        {
            get => mIsLoggedIn;
            set => SetProperty(ref mIsLoggedIn, value);
        }

        /// <summary>
        /// The height of the <see cref="Grid"/> used in place of the <see cref="Shell.NavBarHeight"/>
        /// </summary>
        public GridLength NavBarHeight
        {
            get => mNavBarHeight;
            set => SetProperty(ref mNavBarHeight, value);
        }

        /// <summary>
        /// Gets or sets the information command.
        /// </summary>
        /// <value>The information command.</value>
        public ICommand InfoCommand { get; set; }

        /// <summary>
        /// Gets or sets the values changed command.
        /// </summary>
        /// <value>The values changed command.</value>
        public ICommand ValuesChangedCommand { get; set; }

        /// <summary>
        /// Gets or sets the followup command.
        /// </summary>
        /// <value>The followup command.</value>
        public ICommand FollowupCommand { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VMSuiviDossier"/> class.
        /// </summary>
        /// <param name="navigation">Navigation.</param>
        /// <param name="page">View.</param>
        public VMSuiviDossier(Microsoft.Maui.Controls.INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // IsBusy is never cleared in this class.
            IsBusy = true;

            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            // Read once at construction; a later login or logout does not update the nav bar
            // height.
            IsLoggedIn = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser != null;

            // Default shown before the customer picks a date.
            DateOfBirth = new DateTime(1980, 1, 1);

            // Height of the grid used in replacement of NavBarHeight
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // Replacement for the Shell nav bar: Android uses 70 when logged in, 60 otherwise;
                // other platforms always use 90.
                NavBarHeight = IsLoggedIn ? 70 : 60;
            }
            else
            {
                NavBarHeight = IsLoggedIn ? 90 : 90;
            }

            // Starts the button in its disabled grey state, since no date is chosen yet and
            // FileNumber is null.
            ExecuteChangeButtonBackground("");

            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Sets the tags.
        /// </summary>
        private void SetTags()
        {
            // App Center
            Analytics.TrackEvent(this.GetType().FullName);

            // AT Internet
            SetPageTagging(ATInternetTags.SUIVI_DE_DOSSIER_IDENTIFICATION);
        }

        /// <summary>
        /// Sets the commands.
        /// </summary>
        private void SetCommands()
        {
            InfoCommand = new Command(async () => await ExecuteShowInfoPopUpAsync());
            // The command parameter is the event name; only "DateSelected" marks the date as
            // chosen.
            ValuesChangedCommand = new Command(eventName => ExecuteChangeButtonBackground((string)eventName));
            FollowupCommand = new Command(async () => await ExecFollowup());
        }

        /// <summary>
        /// Loads the Tabbed Main Menu and its translations.
        /// </summary>
        private async Task LoadTabbedMainMenu()
        {
            // Built once; later Appearing events reuse the menu and its translations.
            if (VMTabbedMainMenu == null)
            {
                TabbedMainMenuTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TabbedMainMenu");
                VMTabbedMainMenu = new VMTabbedMainMenu(this.Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
            }
        }

        /// <summary>
        /// Sets the event handlers.
        /// </summary>
        /// <param name="page">Page.</param>
        private void SetEventHandlers(Page page)
        {
            // Each Appearing rebuilds the entry view model, which clears any file number already
            // typed into it.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// Raises the appearing event.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await LoadTabbedMainMenu();
            await LoadTranslationsAsync();
        }

        /// <summary>
        /// Loads the translations.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            string pageKey = "SuiviDossier";

            //Loading the Translations
            System.Collections.Generic.List<Translation> translations = await mTranslationService.GetPageTranslationsAsync(pageKey);

            // First throws if a label is missing from the page translations.
            Points = translations.First(t => t.LabelName == "SuiviDossier_Label_Requests").Text;
            Text1 = translations.First(t => t.LabelName == "SuiviDossier_Label_Text1").Text;
            FileNumberPlaceholder = translations.First(t => t.LabelName == "SuiviDossier_Input_FileNumberPlaceholder").Text;
            DOBDescription = translations.First(t => t.LabelName == "SuiviDossier_Label_DOBDescription").Text;
            AccessTrackingButtonText = translations.First(t => t.LabelName == "SuiviDossier_Button_Text").Text;
            VMEntryEditing = new VMCustomEntryFieldV2
            {
                Keyboard = Keyboard.Numeric,
                BorderColor = Colors.Transparent,
                BorderColorFocused = Colors.Transparent,
                BorderColorDefault = Colors.Transparent,
                Title = translations.First(t => t.LabelName == "SuiviDossier_Input_FileNumberPlaceholder").Text,
                HasUnderline = true,
                IconImage = "picto_gry_info",
                IconTappedCommand = InfoCommand,
                ShowButton = true,
                IsImageAlwaysOn = true,
                DefaultWidth = 0
            };
            // Subscribed on each new entry view model; the one it replaces is no longer displayed.
            VMEntryEditing.TextHasChanged += VMEntryEditing_TextHasChanged;
            VMEntryEditing_TextHasChanged(VMEntryEditing, EventArgs.Empty);
        }

        /// <summary>
        /// Textes the has changed.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void VMEntryEditing_TextHasChanged(object sender, EventArgs e)
        {
            // FileNumber only changes through this handler, so it stays in step with the entry
            // text.
            FileNumber = VMEntryEditing.Text;
            ExecuteChangeButtonBackground("TextChanged");
        }

        /// <summary>
        /// Executes the change button background.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        private void ExecuteChangeButtonBackground(string eventName)
        {
            // Sticky: once a date has been selected, later text changes keep the date counted as
            // chosen.
            mDateChanged = eventName == "DateSelected" || mDateChanged;

            // Both a picked date and a file number that passes validation are needed to enable the
            // button.
            if (mDateChanged && ValidationOperations.IsFileNumberValid(FileNumber))
            {
                FileTrackingButtonBackgroundColor = (Color)Application.Current.Resources["brightOlive"];
                IsFileTrackingButtonEnabled = true;
            }
            else
            {
                FileTrackingButtonBackgroundColor = (Color)Application.Current.Resources["pinkishGrey"];
                IsFileTrackingButtonEnabled = false;
            }

            // close placeholder volatile
            if (!string.IsNullOrEmpty(FileNumber))
            {
                // Visible once any text is present, whether or not it passes validation.
                IsFileNumberPlaceholderVisible = true;
            }
            else
            {
                IsFileNumberPlaceholderVisible = false;
            }
        }

        /// <summary>
        /// Executes the show identifier info popup.
        /// </summary>
        /// <returns>The show identifier info popup.</returns>
        private async Task ExecuteShowInfoPopUpAsync()
        {
            Analytics.TrackEvent(this.GetType().FullName, new System.Collections.Generic.Dictionary<string, string>(){
                { "ACTION", "Navigate" },
                { "BUTTON", "info" }
            });

            // AT Internet event
            var atInternetTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
            atInternetTracker.SendEventTag(ATInternetTags.SUIVI_DE_DOSSIER_IDENTIFICATION_EVENT, Services.Tracking.GestureAction.Navigate, "info");

            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().SuiviDossierInfoPopup(Navigation);
        }

        /// <summary>
        /// Executes the followup.
        /// </summary>
        /// <returns>The followup.</returns>
        private async Task ExecFollowup()
        {
            // Guard repeats the button state, so the command does nothing while inputs are
            // incomplete.
            if (IsFileTrackingButtonEnabled)
            {
                Analytics.TrackEvent(this.GetType().FullName, new System.Collections.Generic.Dictionary<string, string>(){
                    { "ACTION", "Navigate" },
                    { "BUTTON", "acceder-au-suivi-de-dossier" }
                });

                // AT Internet event
                var atInternetTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
                atInternetTracker.SendEventTag(ATInternetTags.SUIVI_DE_DOSSIER_IDENTIFICATION_EVENT, Services.Tracking.GestureAction.Navigate, "acceder-au-suivi-de-dossier");

                await ShowLoaderAsync();
                // The birth date is sent as the full DateTime held by DateOfBirth.
                GetFollowUpResponse res = await App.CurrentApp.Handler.MauiContext.Services.GetService<ISubscriptionsService>().GetFollowUpAsync(new GetFollowUpRequest()
                {
                    FileNumber = this.FileNumber,
                    Birthdate = this.DateOfBirth,
                });
                await HideLoaderAsync();
                // A null response or header shows nothing, so failures without a header pass
                // silently.
                if (res != null && res.Header != null && !res.Header.IsSuccess)
                {
                    System.Collections.Generic.Dictionary<string, string> translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
                    // .Result blocks on the translation tasks inside an async method.
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(this.Navigation, new VMConfirmDialog(App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("SuiviDossier", "SuiviDossier_ErrorPopup_Title").Result,
                                App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("SuiviDossier", "SuiviDossier_ErrorPopup_Label_MainText").Result, translations["OKButton"].ToUpper(), ""));
                }
                // Only a successful header opens the detail page with the returned file.
                if (res != null && res.Header != null && res.Header.IsSuccess)
                {
                    await Navigation.PushAsync(new FollowUpDetails(res.FollowUp));
                }
            }
        }

        #endregion

    }
}
