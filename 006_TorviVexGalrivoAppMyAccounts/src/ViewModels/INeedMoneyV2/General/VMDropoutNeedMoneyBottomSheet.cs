/*
 * Supplies the text and commands for a bottom sheet that asks the user to confirm leaving the I
 * Need Money simulation. The constructor resolves the translation service, stores the cancel and
 * abandon commands passed in by the caller, sets the page tag, and then blocks until the
 * translations are loaded. When the constructor returns, the title, telephone image URL, telephone
 * number and telephone HTML are therefore already set. The HTML comes from a translated template
 * filled with a tel link and the image URL, and on iOS it gets a viewport meta tag in front.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using MesComptes.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.General
{
    /// <summary>
    /// Classe qui se charge de gérer les traductions et les interactions utilisateur de la vue de l'abandon de simulation pour INeedMoney
    /// </summary>
    public class VMDropoutNeedMoneyBottomSheet : BottomSheetViewModel
    {
        #region Attributes
        /// <summary>
        /// Resolved once in the constructor and read only by LoadTranslationsAsync.
        /// </summary>
        private readonly ITranslationService _translationService;
        /// <summary>
        /// The caller supplies both commands, so their behaviour lives outside this view model.
        /// They reach the view through CancelCommand and AbandonCommand.
        /// </summary>
        private readonly ICommand _closeCommand;
        private readonly ICommand _abandonCommand;

        private Dictionary<string, string> mTranslations;
        private string mTelephoneImage;
        private string mScreenType;
        private string mScreenTitle;

        private string mTelephoneImageNumber;
        private string mButtonClicked;
        private string mTelephoneHTML;
        #endregion
        public VMDropoutNeedMoneyBottomSheet(INavigation navigation, ICommand closeCommand, ICommand abandonCommand) : base(navigation)
        {
            _translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            _closeCommand = closeCommand;
            _abandonCommand = abandonCommand;
            // Must run after the two command fields above are assigned, or CancelCommand and
            // AbandonCommand would be bound as null.
            SetCommands();
            SetTags();
            // The load runs on a thread-pool task and the constructor waits for it. Bindings
            // therefore see filled properties at once, and any failure in the load surfaces here
            // wrapped in an AggregateException.
            Task.Run(async () => { await LoadTranslationsAsync(); }).Wait();
        }

        /// <summary>
        /// Méthode permettant de remplir les tags AT-Internet
        /// </summary>
        private void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_DROPOUTPAGE_TAG);
        }

        /// <summary>
        /// Méthode permettant d'assigner les commandes
        /// </summary>
        private void SetCommands()
        {
            CancelCommand = _closeCommand;
            AbandonCommand = _abandonCommand;
        }

        /// <summary>
        /// Méthode permettant de charger les traductions
        /// </summary>
        private async Task LoadTranslationsAsync()
        {

            // Every key read below uses the dictionary indexer, so a key missing from the
            // "DropoutScreen" page throws KeyNotFoundException.
            Translations = await _translationService.GetPageTranslationsDictionaryAsync("DropoutScreen");
            ScreenTitle = Translations["DropoutScreen_Label_Title_INeedMoney"];
            // The absolute image URL is the configured repository path with the translated
            // relative image path appended.
            TelephoneImage = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.RepositoryPath
                + Translations["DropoutScreen_Image_Telephone"];
            TelephoneImageNumber = Translations["DropoutScreen_Number_TelephoneImageNumber"];

            // The translated number is turned into a tel link so the HTML can open the dialer.
            string tel_href = "tel: " + TelephoneImageNumber;
            // The template's {0} placeholder receives the tel link and {1} receives the image URL.
            // Both values must be set before this line.
            string html = string.Format(Translations["DropoutScreen_INeedMoney_TelephoneHtml"], tel_href, TelephoneImage);

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // The viewport tag fixes the page width to the device width and caps zoom at 1,
                // and it is added on iOS only.
                html = html.Insert(0, "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
            }

            // Assigned once, after the platform tweak, so bound views get a single notification
            // carrying the final HTML.
            TelephoneHTML = html;
        }

        /// <summary>
        /// Each property below raises PropertyChanged only when the value differs. Strings compare
        /// by value, and the dictionary compares by reference.
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set
            {
                if (mTranslations != value)
                {
                    mTranslations = value;
                    OnPropertyChanged(nameof(Translations));
                }
            }
        }

        public string ScreenType
        {
            get { return mScreenType; }
            set
            {
                if (mScreenType != value)
                {
                    mScreenType = value;
                    OnPropertyChanged(nameof(ScreenType));
                }
            }
        }

        public string ScreenTitle
        {
            get { return mScreenTitle; }
            set
            {
                if (mScreenTitle != value)
                {
                    mScreenTitle = value;
                    OnPropertyChanged(nameof(ScreenTitle));
                }
            }
        }

        public string ButtonClicked
        {
            get { return mButtonClicked; }
            set
            {
                if (mButtonClicked != value)
                {
                    mButtonClicked = value;
                    OnPropertyChanged(nameof(ButtonClicked));
                }
            }
        }

        public string TelephoneImage
        {
            get { return mTelephoneImage; }
            set
            {
                if (mTelephoneImage != value)
                {
                    mTelephoneImage = value;
                    OnPropertyChanged(nameof(TelephoneImage));
                }
            }
        }

        public string TelephoneImageNumber
        {
            get { return mTelephoneImageNumber; }
            set
            {
                if (mTelephoneImageNumber != value)
                {
                    mTelephoneImageNumber = value;
                    OnPropertyChanged(nameof(TelephoneImageNumber));
                }
            }
        }

        public string TelephoneHTML
        {
            get { return mTelephoneHTML; }
            set
            {
                if (mTelephoneHTML != value)
                {
                    mTelephoneHTML = value;
                    OnPropertyChanged(nameof(TelephoneHTML));
                }
            }
        }
        /// <summary>
        /// Commande permettant d'annuler l'abandon 
        /// </summary>
        public ICommand CancelCommand { get; set; }
        /// <summary>
        /// Commande permettant de confirmer l'abandon
        /// </summary>
        public ICommand AbandonCommand { get; set; }
    }
}
