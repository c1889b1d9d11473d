/*
 * Drives the follow-up detail page for one FollowUp record. The constructor stores the record,
 * derives its tracking tag, sends page analytics, builds the exit command and hooks the page's
 * Appearing event. On each appearance the page's translations are fetched, and the document type,
 * icon and status are looked up in JSON mapping arrays stored inside those translations. Those
 * same translations then supply the label/info rows in Details, chosen by file type. Exit sends
 * tracking events, then either pops to the root page when a session user exists or pushes a new
 * Home page.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;

using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Subscriptions;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.SuiviDossier
{
    public class VMFollowUpDetails : PageViewModel
    {
        #region Private Propoerties

        /// <summary>
        /// FollowUp subscription
        /// </summary>
        private FollowUp mFollowUp;

        /// <summary>
        /// Page tag type
        /// </summary>
        private string mATTagPageType;

        /// <summary>
        /// Translations.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> mTranslations;

        /// <summary>
        /// Item ViewModels
        /// </summary>
        private ObservableCollection<VMFollowUpDetail> mDetails;

        /// <summary>
        /// Status
        /// </summary>
        private string mStatus;

        /// <summary>
        /// The type document.
        /// </summary>
        private string mDocumentType;

        /// <summary>
        /// Icon of file type
        /// </summary>
        private string mIcon;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the translations.
        /// </summary>
        /// <value>The translations.</value>
        public System.Collections.Generic.Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        /// <summary>
        /// Type document
        /// </summary>
        public string DocumentType
        {
            get => mDocumentType;
            set => SetProperty(ref mDocumentType, value);
        }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        /// <value>The icon.</value>
        public string Icon
        {
            get => mIcon;
            set => SetProperty(ref mIcon, value);
        }

        /// <summary>
        /// Status of file
        /// </summary>
        public string Status
        {
            get => mStatus;
            set => SetProperty(ref mStatus, value);
        }

        /// <summary>
        /// Gets or sets the details.
        /// </summary>
        /// <value>The details.</value>
        public ObservableCollection<VMFollowUpDetail> Details
        {
            get => mDetails;
            set => SetPropertyValue(ref mDetails, value);
        }

        /// <summary>
        /// Gets or sets the exit command.
        /// </summary>
        /// <value>The exit command.</value>
        public ICommand ExitCommand { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VMFollowUpDetails"/> class.
        /// </summary>
        /// <param name="navigation">Navigation.</param>
        /// <param name="page">View.</param>
        /// <param name="followUp">FollowUp subscription</param>
        public VMFollowUpDetails(Microsoft.Maui.Controls.INavigation navigation, Page page, FollowUp followUp, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            // IsBusy stays true from construction until the finally block of the first
            // OnAppearingAsync run clears it.
            IsBusy = true;

            // Set data
            mFollowUp = followUp;
            // The tag must be computed before SetTags, because both the App Center event and the
            // page tagging send mATTagPageType.
            mATTagPageType = GetFileTypeTag(followUp);

            // Initializations
            SetEventHandlers(page);
            SetTags();
            SetCommands();
        }

        #endregion
        #region Private methods

        /// <summary>
        /// Sets the tags.
        /// </summary>
        private void SetTags()
        {
            // App Center
            Analytics.TrackEvent(this.GetType().FullName, new System.Collections.Generic.Dictionary<string, string>(){
                { "ATTagPageType", this.mATTagPageType }
            });

            // AT Internet
            SetPageTagging(ATInternetTags.SUIVI_DE_DOSSIER_INFORMATION, mATTagPageType);
        }

        /// <summary>
        /// Sets the commands.
        /// </summary>
        private void SetCommands()
        {
            // ExecuteExit is async void and is not awaited, so the command returns as soon as
            // ExecuteExit reaches its first await.
            ExitCommand = new Command(async () => { ExecuteExit(); });
        }

        /// <summary>
        /// Sets the event handlers.
        /// </summary>
        /// <param name="page">Page.</param>
        private void SetEventHandlers(Page page)
        {
            // The handler is attached once per instance but runs on every appearance, so
            // translations, labels and Details are reloaded each time the page comes back into
            // view.
            page.Appearing += async (object sender, EventArgs e) => { await OnAppearingAsync(); };
        }

        /// <summary>
        /// Raises the appearing event.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            // The loader wraps only the translation load; it is hidden and IsBusy cleared even if
            // the load throws.
            await ShowLoaderAsync();
            try
            {
                // Any exception from the load is written to debug output only; properties assigned
                // before the failure keep their values. This includes a missing translation key,
                // malformed mapping JSON, or a mapping object without the expected field, which
                // makes the indexer return null.
                await LoadTranslationsAsync();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }
            finally
            {
                await HideLoaderAsync();

                IsBusy = false;
            }
        }

        /// <summary>
        /// Loads the translations.
        /// </summary>
        /// <returns>The translations async.</returns>
        private async Task LoadTranslationsAsync()
        {
            ITranslationService translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            Translations = await translationService.GetPageTranslationsDictionaryAsync("SuiviDossierDetails");

            // For bank cards the label comes from CardsHelper. The mapping label below is used
            // only if DocumentType is still null or empty, which also means a value kept from an
            // earlier appearance is never replaced.
            if (mFollowUp.FileTypeCode == "BANK_CARD")
            {
                DocumentType = CardsHelper.GetFollowupCardLabel(mFollowUp.BankCardTypeCode);
            }

            // The mapping is a JSON array of objects carrying file_code, label and icon. Only the
            // first object whose file_code matches is used; if none matches, DocumentType and Icon
            // keep their previous values.
            foreach (JObject item in JArray.Parse(Translations["SuiviDossierDetails_Mapping_FileType"]))
            {
                if (item["file_code"].ToString() == mFollowUp.FileTypeCode)
                {
                    if (string.IsNullOrEmpty(DocumentType))
                    {
                        DocumentType = item["label"].ToString();
                    }
                    Icon = item["icon"].ToString();
                    break;
                }
            }
            // Same lookup for the status: the first object whose status_code equals StatusCode
            // gives the label, and Status is left unchanged when nothing matches.
            foreach (JObject item in JArray.Parse(Translations["SuiviDossierDetails_Mapping_Status"]))
            {
                if (item["status_code"].ToString() == mFollowUp.StatusCode)
                {
                    Status = item["label"].ToString();
                    break;
                }
            }

            // Amounts use fr-FR with N2, so they are space-grouped with a comma decimal: 1234.5
            // becomes "1 234,50", followed by a space and CurrencySymbol.
            var culture = new System.Globalization.CultureInfo("fr-FR");

            var details = new System.Collections.Generic.List<VMFollowUpDetail>();

            // The file number row is added for every file type and is always the first row.
            details.Add(new VMFollowUpDetail()
            {
                Label = Translations["SuiviDossierDetails_Label_FileNumber"],
                Info = mFollowUp.FileNumber.ToString()
            });

            // DIRECT_REVOLVING_CREDIT adds only the requested amount, and PERSONAL_LOAN adds
            // amount, duration and monthly payment. Every other code, such as BANK_CARD or
            // LIMIT_INCREASE, shows the file number row alone.
            if (mFollowUp.FileTypeCode == "DIRECT_REVOLVING_CREDIT")
            {
                details.Add(new VMFollowUpDetail()
                {
                    Label = Translations["SuiviDossierDetails_Label_AmountDesired"],
                    Info = $"{mFollowUp.Amount.ToString("N2", culture)} {mFollowUp.CurrencySymbol}"
                });
            }

            else if (mFollowUp.FileTypeCode == "PERSONAL_LOAN")
            {
                details.Add(new VMFollowUpDetail()
                {
                    Label = Translations["SuiviDossierDetails_Label_AmountDesired"],
                    Info = $"{mFollowUp.Amount.ToString("N2", culture)} {mFollowUp.CurrencySymbol}"
                });

                // The duration joins the month count and the translated month word, e.g. 48 gives
                // "48 " followed by the SuiviDossierDetails_Label_Month text.
                details.Add(new VMFollowUpDetail()
                {
                    Label = Translations["SuiviDossierDetails_Label_Duration"],
                    Info = $"{mFollowUp.DurationInMonth.ToString()} {Translations["SuiviDossierDetails_Label_Month"]}"
                });

                details.Add(new VMFollowUpDetail()
                {
                    Label = Translations["SuiviDossierDetails_Label_MonthlyPayment"],
                    Info = $"{mFollowUp.MonthlyInstallmentAmount.ToString("N2", culture)} {mFollowUp.CurrencySymbol}"
                });
            }

            // A new collection replaces the old one instead of being mutated, so a binding on
            // Details receives the full rebuilt list in one property change.
            this.Details = new ObservableCollection<VMFollowUpDetail>(details);
        }

        /// <summary>
        /// Executes the exit.
        /// </summary>
        private async void ExecuteExit()
        {
            // Services are resolved from the MAUI container at click time rather than held as
            // fields.
            var sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>();

            Analytics.TrackEvent(this.GetType().FullName, new System.Collections.Generic.Dictionary<string, string>(){
                { "ACTION", "Navigate" },
                { "BUTTON", "quitter" },
                { "ATTagPageType" , this.mATTagPageType } });

            // AT Internet event click
            var atInternetTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
            // The exit click is reported with the same page-type tag as the page view, plus the
            // button name "quitter".
            atInternetTracker.SendEventTag(ATInternetTags.SUIVI_DE_DOSSIER_INFORMATION_EVENT, Services.Tracking.GestureAction.Navigate, mATTagPageType, "quitter");

            // A signed-in user is returned to the root of the current navigation stack, which
            // discards this page and any pages between it and the root.
            if (sessionService.CurrentUser != null)
            {
                await this.Navigation.PopToRootAsync();
            }
            else
            {
                INavigation navigation = this.Navigation;
                // Without a session, the app availability state is queried first, and its Value is
                // passed to the new Home page pushed on top of the stack.
                var appStateResponse = await AppAvailability.IsAppDisabledAsync();
                await navigation.PushAsync(new Views.Home.Home(appStateResponse.Value));
            }
        }

        /// <summary>
        /// Gets the file type tag.
        /// </summary>
        /// <returns>Returns the flow type tag.</returns>
        /// <param name="followUp">Follow up.</param>
        private string GetFileTypeTag(FollowUp followUp)
        {
            // Only three codes map to a tag. Any other code, including DIRECT_REVOLVING_CREDIT,
            // yields an empty string, which is still sent as the page type in every tracking call.
            if (followUp.FileTypeCode == "PERSONAL_LOAN")
            {
                return "pret-personnel";
            }
            else if (followUp.FileTypeCode == "BANK_CARD")
            {
                return "carte";
            }
            else if (followUp.FileTypeCode == "LIMIT_INCREASE")
            {
                return "aug";
            }
            return "";
        }

        #endregion
    }
}
