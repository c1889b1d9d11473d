/*
 * Drives the communication preferences page. Each time the page appears it shows a loader, loads
 * the page and tabbed-menu translations, then fetches communication preferences from the
 * communications service. On a successful response it puts the returned customer into the session,
 * derives the accept/refuse flags and their frame styling, sends tracking tags and rebuilds the
 * service option list. Translations must load before the later steps, because option building and
 * toasts index into Translations. Tapping an offer choice runs a command that sets that offer's
 * pair of flags, restyles the frames, sends a tag and posts the newsletter subscription. Toggling
 * the expenses option posts an expenses subscription update through a PropertyChanged handler.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Blocks;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Colors;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.Communications;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using Microsoft.Extensions.DependencyInjection;
using MesComptes.ViewModels.Shared.TabbedMenus;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Communication
{
    /// <summary>
    /// View model for the communication preferences page. It holds an accepted/refused choice for
    /// the Galrivo and the partner commercial offers, and builds the list of service options
    /// (spending insight, paperless statements) from the customer session and the backend response.
    /// All of it is reloaded every time the page appears.
    /// </summary>
    public class VMCommunicationPreferences : PageViewModel
    {
        #region Members

        /// <summary>
        /// Assigned only when GetEBankingPreferences builds a toggle for the expenses option.
        /// VMExpensesOptionToggle_Property_Changed reads IsSubscribed from this field rather than
        /// from the sender, so it follows whichever toggle was built most recently.
        /// </summary>
        private VMExpensesOptionToggle mVMExpensesOptionToggle;
        /// <summary>
        /// Replaced by a fresh list on every GetEBankingPreferences call. Its contents are copied
        /// into SubscriptionOptions only when it ends up non-empty.
        /// </summary>
        private List<VMServiceOptionBase> options = new List<VMServiceOptionBase>();
        /// <summary>
        /// Last successful preferences response. SetUserDataAsync assigns it before
        /// GetEBankingPreferences reads its SubscriptionValue and Contracts, so that order must be
        /// kept.
        /// </summary>
        private GetCommunicationPreferencesResponse mGetCommunicationPreferencesResponse;

        /// <summary>
        /// Translations Manager service
        /// </summary>
        private readonly ITranslationService mTranslationsService;

        /// <summary>
        /// Translations list
        /// </summary>
        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// Each offer has separate accepted and rejected flags rather than one bool. After a load,
        /// both flags of an offer are false when the backend flag is neither ACCEPTED nor REFUSED,
        /// and then neither choice is highlighted.
        /// </summary>
        private bool mIsGalrivoCommercialOfferAccepted;

        private bool mIsGalrivoCommercialOfferRejected;

        private bool mIsPartnerCommercialOfferAccepted;

        private bool mIsPartnerCommercialOfferRejected;

        /// <summary>
        /// Set to true once the option list has content; nothing in this class sets it back to
        /// false.
        /// </summary>
        private bool mIsCommunicationVisible;

        /// <summary>
        /// This and the following colour and font fields are derived from the four offer flags by
        /// UpdateFrameColors, and the view binds to them through the matching properties.
        /// </summary>
        private Color mGalrivoCommercialOfferAcceptedBorderColor;

        private Color mGalrivoCommercialOfferAcceptedBackgroundColor;

        private Color mGalrivoCommercialOfferRejectedBorderColor;

        private Color mGalrivoCommercialOfferRejectedBackgroundColor;

        private FontAttributes mCommercialAcceptedFontAttribute;

        private FontAttributes mCommercialRejectedFontAttribute;

        private Color mPartnerCommercialOfferAcceptedBorderColor;

        private Color mPartnerCommercialOfferAcceptedBackgroundColor;

        private Color mPartnerCommercialOfferRejectedBorderColor;

        private Color mPartnerCommercialOfferRejectedBackgroundColor;

        private FontAttributes mPartnerAcceptedFontAttribute;

        private FontAttributes mPartnerRejectedFontAttribute;

        #endregion Members

        #region C'tor
        /// <summary>
        /// Resolves the translation service from the MAUI service provider, so App.CurrentApp must
        /// already have a handler with a MauiContext when the page is constructed.
        /// </summary>
        public VMCommunicationPreferences(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {

            mTranslationsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            SetEventHandlers(page);
            SetCommands();


        }

        #endregion

        #region Methods

        private void SetEventHandlers(Page page)
        {
            // Runs the full reload on every Appearing, including when the user comes back to the
            // page. The lambda awaits inside the event handler, so the event does not wait for the
            // reload to finish.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// set commands
        /// </summary>
        private void SetCommands()
        {
            #region Galrivo Commercial Offer
            // The command parameter is cast to string and later passed to bool.Parse, so the view
            // must supply text such as "True" or "false".
            GalrivoCommercialOfferValueChangedCommand = new Command<object>(async (value) =>
            {
                await ExecuteUpdateGalrivoCommercialOfferAsync((string)value);
            });
            #endregion

            #region Partner Commercial Offer
            PartnerCommercialOfferValueChangedCommand = new Command<object>(async (value) =>
            {
                await ExecuteUpdatePartnerCommercialOfferAsync((string)value);
            });
            #endregion
        }

        /// <summary>
        /// Sends the page view tag, then a view tag whose custom variables are keyed by the
        /// tracker's integer label ids, then an App Center event named after this type's full name.
        /// The event carries the same two accepted flags as strings. SetUserDataAsync calls this
        /// after the flags are set, so the values reflect the loaded preferences.
        /// </summary>
        private void SetTags()
        {
            SetPageTagging(ATInternetTags.MON_PROFIL_PREFERENCES_COMMUNICATION_EVENT);

            var labels = new Dictionary<int, object>();
            labels.Add(ATInternetTags.FORM_LEN_BA_ACCEPTED, IsGalrivoCommercialOfferAccepted);
            labels.Add(ATInternetTags.FORM_LEN_PART_ACCEPTED, IsPartnerCommercialOfferAccepted);

            IATInternetTracker tracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
            tracker.SendViewTagWithCustomVars(ATInternetTags.MON_PROFIL_COORDONNÉES_EVENT, labels);

            Analytics.TrackEvent(
                    this.GetType().FullName,
                    new Dictionary<string, string>
                    {
                        {nameof(ATInternetTags.FORM_LEN_BA_ACCEPTED), IsGalrivoCommercialOfferAccepted.ToString() },
                        {nameof(ATInternetTags.FORM_LEN_PART_ACCEPTED), IsPartnerCommercialOfferAccepted.ToString() },
                    });
        }

        private async Task OnAppearingAsync()
        {
            // Translations load first because later steps index Translations. The loader is hidden
            // only after all data steps have completed.
            await ShowLoaderAsync();

            await LoadTranslationsAsync();

            await LoadTabbedMainMenu();

            await SetUserDataAsync();

            await HideLoaderAsync();
        }

        /// <summary>
        /// Get and set tabbed main menu translations and ViewModel
        /// </summary>
        private async Task LoadTabbedMainMenu()
        {
            // A new VMTabbedMainMenu is built on every appearance with the freshly fetched menu
            // translations.
            TabbedMainMenuTranslations = await mTranslationsService.GetPageTranslationsDictionaryAsync("TabbedMainMenu");

            VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
        }

        /// <summary>
        /// Builds the service option list. The customer counts as having an electronic address when
        /// any contact detail has Type ELECTRONICAL_ADDRESS. Without one, it adds an expenses
        /// option if an expenses subscription exists, then always a non-clickable subscription
        /// option. With one, it adds an expenses toggle if an expenses subscription exists, then a
        /// statement toggle only when some contract carries an EBankStatementSubscription.
        /// </summary>
        private async Task GetEBankingPreferences()
        {
            bool contact = false;
            options = new List<VMServiceOptionBase>();

            #region ExpensesSettings

            // All options receive this one mapping, and keys are added as the branches proceed.
            // Dictionary.Add throws on a duplicate key, so each key can be added only once per
            // call. A translation key missing from Translations throws KeyNotFoundException.
            var mapping = new Dictionary<string, string>();
            mapping.Add("ProfileServices_Label_SectionHeading", Translations["CommunicationOptions_Label_SectionHeading_v2"]);


            // Read from the session customer, which SetUserDataAsync has just replaced with the
            // customer from the response.
            List<ContactDetail> contactDetail = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser?.Customer?.ContactDetail;


            //check if customer has contact details
            if (contactDetail != null && contactDetail.Count > 0)
            {
                foreach (ContactDetail contactDetails in contactDetail)
                {
                    // Exact, case-sensitive match; the first matching entry ends the search.
                    if (contactDetails.Type == "ELECTRONICAL_ADDRESS")
                    {
                        contact = true;
                        break;
                    }
                }
            }



            // Branch for a customer with no electronic address, including one with no contact
            // details at all.
            if (!contact)
            {
                if (App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser?.Customer?.MonPointDepensesSubscription != null)
                {
                    mapping.Add("ProfileServices_Label_ExpensesHeading", Translations["CommunicationOptions_Label_SectionHeading_PointDepense"]);
                    mapping.Add("ProfileServices_Label_ExpensesInfo1", Translations["CommunicationOptions_Label_ExpensesInfo1"]);
                    mapping.Add("ProfileServices_Label_ExpensesInfo2", Translations["CommunicationOptions_Label_ExpensesInfo2_v2"]);

                    // Null links or an empty link list gives the clickable expenses option,
                    // constructed with false. Any link at all gives the toggle, whose property
                    // changes are forwarded to the expenses subscription update.
                    if (App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser?.Customer?.MonPointDepensesSubscription.Links == null || App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser?.Customer?.MonPointDepensesSubscription.Links.Count == 0)
                    {
                        var optionPointDepenseClickable = new VMExpensesOptionClickable(Navigation, Page, mapping, false);
                        options.Add(optionPointDepenseClickable);
                    }
                    else
                    {
                        mVMExpensesOptionToggle = new VMExpensesOptionToggle(Navigation, Page, mapping);
                        mVMExpensesOptionToggle.PropertyChanged += VMExpensesOptionToggle_Property_Changed;
                        options.Add(mVMExpensesOptionToggle);
                    }

                }

                // These keys are added even when there is no expenses subscription, so this branch
                // always yields at least one option.
                mapping.Add("SubscriptionOptionNotClickable_Info1", Translations["CommunicationOptions_Label_NonElectronicalAddressInfo1"]);
                mapping.Add("SubscriptionOptionNotClickable_Info2", Translations["CommunicationOptions_Label_NonElectronicalAddressInfo2_v2"]);

                // contact is always false on this branch; the last argument is passed as null.
                var optionSubscriptionClickable = new VMSubscriptionOptionNotClickable(Navigation, Page, mapping, contact, null);
                options.Add(optionSubscriptionClickable);
            }
            else
            {
                // With an electronic address, an expenses subscription always gets the toggle,
                // whatever its links.
                if (App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser?.Customer?.MonPointDepensesSubscription != null)
                {
                    mapping.Add("ProfileServices_Label_ExpensesHeading", Translations["CommunicationOptions_Label_SectionHeading_PointDepense"]);
                    mapping.Add("ProfileServices_Label_ExpensesInfo1", Translations["CommunicationOptions_Label_ExpensesInfo1"]);
                    mapping.Add("ProfileServices_Label_ExpensesInfo2", Translations["CommunicationOptions_Label_ExpensesInfo2_v2"]);

                    mVMExpensesOptionToggle = new VMExpensesOptionToggle(Navigation, Page, mapping);
                    mVMExpensesOptionToggle.PropertyChanged += VMExpensesOptionToggle_Property_Changed;
                    options.Add(mVMExpensesOptionToggle);
                }





                // Both flags start true. Example: a SubscriptionValue of "PENDING_UNSUBSCRIBE"
                // contains both UNSUBSCRIBE and PENDING_, so both become false. A value of
                // "SUBSCRIBED" contains neither substring and leaves both true.
                bool ebankStatementValue = true;

                bool pendingEBankStatement = true;

                // A non-empty SubscriptionValue takes precedence; contracts are inspected only
                // when it is null or empty. The checks use Contains, so a match anywhere inside
                // the value counts.
                if (!string.IsNullOrEmpty(mGetCommunicationPreferencesResponse.SubscriptionValue))
                {

                    if (mGetCommunicationPreferencesResponse.SubscriptionValue.Contains("UNSUBSCRIBE") || mGetCommunicationPreferencesResponse.SubscriptionValue.Contains("NOT_SUBSCRIBED"))
                    {
                        ebankStatementValue = false;
                    }
                    else
                    {
                        ebankStatementValue = true;
                    }

                    if (mGetCommunicationPreferencesResponse.SubscriptionValue.Contains("PENDING_"))
                    {
                        pendingEBankStatement = false;
                    }


                }
                else if (mGetCommunicationPreferencesResponse.Contracts != null)
                {
                    // A single contract whose status is exactly NOT_SUBSCRIBED makes the value
                    // false, and any contract with PENDING_ in its status clears the pending flag.
                    // Later contracts never set either flag back to true. With no contracts, both
                    // flags stay true.
                    foreach (var contract in mGetCommunicationPreferencesResponse.Contracts)
                    {
                        if (contract.EBankStatementSubscription?.StatusCode == "NOT_SUBSCRIBED")
                        {
                            ebankStatementValue = false;
                        }

                        if (contract.EBankStatementSubscription != null && contract.EBankStatementSubscription.StatusCode.Contains("PENDING_"))
                        {
                            pendingEBankStatement = false;
                        }
                    }
                }



                // Collects only non-null contracts that carry a statement subscription. The list
                // is used solely to decide whether the statement toggle is added.
                List<Model.Contracts.Contract> contracts = new List<Model.Contracts.Contract>();

                if (mGetCommunicationPreferencesResponse.Contracts != null && mGetCommunicationPreferencesResponse.Contracts.Count > 0)
                {
                    foreach (var contract in mGetCommunicationPreferencesResponse.Contracts)
                    {
                        if (contract?.EBankStatementSubscription != null)
                        {
                            contracts.Add(contract);
                        }
                    }
                }

                mapping.Add("SubscriptionOptionToggle_Label_SectionHeading", Translations["CommunicationOptions_Label_ElectronicalAddressToggleHeading"]);
                mapping.Add("SubscriptionOptionToggle_Info1", Translations["CommunicationOptions_Label_ElectronicalAddressToggleInfo1"]);
                mapping.Add("SubscriptionOptionToggle_Info2", Translations["CommunicationOptions_Label_ElectronicalAddressToggleInfo2"]);

                // The toggle is created before the count check, whether or not it ends up in the
                // list.
                var optionSubscriptionToggle = new VMSubscriptionOptionToggle(Navigation, Page, mapping, ebankStatementValue, pendingEBankStatement);



                if (contracts.Count > 0)
                {
                    options.Add(optionSubscriptionToggle);
                }
            }

            // When no option was built, SubscriptionOptions and IsCommunicationVisible keep their
            // previous values. Otherwise the last entry is marked as the last item; with two
            // options, index 1 is marked. The collection is then replaced as a whole.
            if (options.Count > 0)
            {
                options[options.Count - 1].IsLastItem = true;
                SubscriptionOptions = new ObservableCollection<VMServiceOptionBase>(options);
                IsCommunicationVisible = true;
            }

            #endregion
        }

        /// <summary>
        /// Initialize translations dictionary
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            // Loads the page's translation dictionary, which GetEBankingPreferences and the toast
            // messages index by key.
            Translations = await mTranslationsService.GetPageTranslationsDictionaryAsync("CommunicationOptions");
        }

        /// <summary>
        /// Update page contents
        /// </summary>
        private async Task SetUserDataAsync()
        {
            // Get communication preferences
            GetCommunicationPreferencesResponse customerResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICommunicationsService>().GetCommunicationPreferencesAsync(new GetCommunicationPreferencesRequest());

            //in case of error but not null we still have to process it
            await ResponseHelper.ProcessResponseAsync(customerResponse, Navigation);

            // ProcessResponseAsync runs on any response, including failures. Page state changes
            // only when the response is non-null and its header reports success.
            if (customerResponse != null && customerResponse.Header.IsSuccess)
            {
                mGetCommunicationPreferencesResponse = customerResponse;

                var customer = mGetCommunicationPreferencesResponse.Customer;
                // Replaces the session customer with the one from the response, which may be null.
                // GetEBankingPreferences then reads contact details and the expenses subscription
                // from it.
                App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser.Customer = mGetCommunicationPreferencesResponse.Customer;

                if (customer != null)
                {
                    // Exact string comparisons. A flag value other than ACCEPTED or REFUSED, or
                    // null, leaves both flags of that offer false.
                    IsGalrivoCommercialOfferAccepted = customer.LenGalrivoFlag == "ACCEPTED";
                    IsGalrivoCommercialOfferRejected = customer.LenGalrivoFlag == "REFUSED";
                    IsPartnerCommercialOfferAccepted = customer.LenPartnerFlag == "ACCEPTED";
                    IsPartnerCommercialOfferRejected = customer.LenPartnerFlag == "REFUSED";
                    UpdateFrameColors();

                }
                // Tags are sent even when the response customer is null, using the flags left from
                // earlier.
                SetTags();


                // Runs last because it needs both mGetCommunicationPreferencesResponse and the
                // updated session customer.
                await GetEBankingPreferences();
            }
        }

        #region Updates

        /// <summary>
        /// Update design based on bool value of private members
        /// </summary>
        private void UpdateFrameColors()
        {
            // Each of the four flags picks its own style independently. True gives a brightOlive
            // border, beige background and bold text; false gives pinkishGrey, white and no font
            // attribute. The keys are looked up in Application.Current.Resources, so they must
            // exist there and hold Color values for the casts.
            GalrivoCommercialOfferAcceptedBorderColor = IsGalrivoCommercialOfferAccepted ? (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"] : (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            GalrivoCommercialOfferAcceptedBackgroundColor = IsGalrivoCommercialOfferAccepted ? (Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"] : (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
            CommercialAcceptedFontAttribute = IsGalrivoCommercialOfferAccepted ? FontAttributes.Bold : FontAttributes.None;

            GalrivoCommercialOfferRejectedBorderColor = IsGalrivoCommercialOfferRejected ? (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"] : (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            GalrivoCommercialOfferRejectedBackgroundColor = IsGalrivoCommercialOfferRejected ? (Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"] : (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
            CommercialRejectedFontAttribute = IsGalrivoCommercialOfferRejected ? FontAttributes.Bold : FontAttributes.None;

            PartnerCommercialOfferAcceptedBorderColor = IsPartnerCommercialOfferAccepted ? (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"] : (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            PartnerCommercialOfferAcceptedBackgroundColor = IsPartnerCommercialOfferAccepted ? (Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"] : (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
            PartnerAcceptedFontAttribute = IsPartnerCommercialOfferAccepted ? FontAttributes.Bold : FontAttributes.None;

            PartnerCommercialOfferRejectedBorderColor = IsPartnerCommercialOfferRejected ? (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"] : (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            PartnerCommercialOfferRejectedBackgroundColor = IsPartnerCommercialOfferRejected ? (Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"] : (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
            PartnerRejectedFontAttribute = IsPartnerCommercialOfferRejected ? FontAttributes.Bold : FontAttributes.None;
        }

        /// <summary>
        /// Reacts only to changes of IsSubscribed. It sends an mpd-ok or mpd-ko tag from the
        /// toggle's current value, posts that value as Subscribe, and passes the response to
        /// ProcessResponseAsync. Being async void, it is not awaited by whoever raised the event.
        /// </summary>
        private async void VMExpensesOptionToggle_Property_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsSubscribed")
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_PREFERENCES_COMMUNICATION_BLOCK_EVENT, GestureAction.Touch, new object[] { (mVMExpensesOptionToggle.IsSubscribed ? "mpd-ok" : "mpd-ko") });

                var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICommunicationsService>().UpdateExpensesSubscriptionAsync(new UpdateExpensesSubscriptionRequest { Subscribe = mVMExpensesOptionToggle.IsSubscribed });

                await ResponseHelper.ProcessResponseAsync(response, Navigation);
            }
        }

        private async Task ExecuteUpdateGalrivoCommercialOfferAsync(string value)
        {

            // bool.Parse accepts True or False in any case, with surrounding whitespace, and
            // throws FormatException for anything else. The two flags are set as opposites, so
            // after a tap exactly one choice of the offer is highlighted.
            var newIsAccepted = bool.Parse(value);

            IsGalrivoCommercialOfferAccepted = newIsAccepted;
            IsGalrivoCommercialOfferRejected = !newIsAccepted;

            // The frames are restyled before the server call. If the update fails, the error toast
            // is the only feedback, and the flags keep the tapped value.
            UpdateFrameColors();

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_PREFERENCES_COMMUNICATION_BLOCK_EVENT, GestureAction.Touch, new object[] { (IsGalrivoCommercialOfferAccepted ? "len-galrivo-ok" : "len-galrivo-ko") });

            // true selects this offer in UpdateCustomerAsync; the partner handler passes false.
            await UpdateCustomerAsync(true, IsGalrivoCommercialOfferAccepted);
        }

        /// <summary>
        /// Same flow as the Galrivo offer, applied to the partner offer.
        /// </summary>
        private async Task ExecuteUpdatePartnerCommercialOfferAsync(string value)
        {
            var newIsAccepted = bool.Parse(value);

            // Mirrors the other offer: opposite flags, restyle, a len-part-ok or len-part-ko tag,
            // then the update with false as the offer selector.
            IsPartnerCommercialOfferAccepted = newIsAccepted;
            IsPartnerCommercialOfferRejected = !newIsAccepted;

            UpdateFrameColors();

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_PREFERENCES_COMMUNICATION_BLOCK_EVENT, GestureAction.Touch, new object[] { (IsPartnerCommercialOfferAccepted ? "len-part-ok" : "len-part-ko") });

            await UpdateCustomerAsync(false, IsPartnerCommercialOfferAccepted); ;

        }


        /// <summary>
        /// isGalrivoCommercialOffer selects which offer is updated: true for Galrivo, false for
        /// partner. isAccepted is sent as Subscribe.
        /// </summary>
        private async Task UpdateCustomerAsync(bool isGalrivoCommercialOffer, bool isAccepted)
        {
            // The loader covers both the subscription update and the registry read of the toast
            // timeout, and it is hidden before the toast appears.
            await ShowLoaderAsync();

            var updateMonPointDepensesSubscriptionResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICommunicationsService>().UpdateNewletterSubscriptionAsync(new UpdateNewletterSubscriptionRequest
            {
                IsGalrivo = isGalrivoCommercialOffer,
                Subscribe = isAccepted,
            });

            // The registry value is read on every update, and its Value is passed unchanged as the
            // toast timeout.
            var toastTimeout = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>().GetString(new GetRegistryValueRequest { Key = "CommunicationService_UpdateNewletterSubscription_ToastTimeout" });

            await HideLoaderAsync();

            // Success requires a non-null response, a non-null header and IsSuccess; any other
            // case shows the error toast. ProcessResponseAsync runs after the toast in both cases.
            if (updateMonPointDepensesSubscriptionResponse != null && updateMonPointDepensesSubscriptionResponse.Header != null && updateMonPointDepensesSubscriptionResponse.Header.IsSuccess)
            {
                await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ToastPopup(Navigation, Translations["CommunicationOptions_Toast_Popup_Label_Commercial_Success"], true, toastTimeout.Value);
            }
            else
            {
                await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ToastPopup(Navigation, Translations["CommunicationOptions_Toast_Popup_Label_Commercial_Error"], false, toastTimeout.Value);
            }

            await ResponseHelper.ProcessResponseAsync(updateMonPointDepensesSubscriptionResponse, Navigation);
        }

        #endregion

        #endregion

        #region Properties
        /// <summary>
        /// Static, so these are shared by all instances and read the application resources when the
        /// type is first used. Both pair a highlighted colour with a plain one.
        /// </summary>
        public static VMBackgroundColor? BackgroundColors { get; set; } = new VMBackgroundColor((Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"], (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"]);
        public static VMBackgroundColor? TextColors { get; set; } = new VMBackgroundColor((Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"], (Color)Microsoft.Maui.Controls.Application.Current.Resources["warmGrey"]);


        /// <summary>
        /// Translations List
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public bool IsGalrivoCommercialOfferAccepted
        {
            get => mIsGalrivoCommercialOfferAccepted;
            set => SetProperty(ref mIsGalrivoCommercialOfferAccepted, value);
        }

        public bool IsGalrivoCommercialOfferRejected
        {
            get => mIsGalrivoCommercialOfferRejected;
            set => SetProperty(ref mIsGalrivoCommercialOfferRejected, value);
        }

        public bool IsPartnerCommercialOfferAccepted
        {
            get => mIsPartnerCommercialOfferAccepted;
            set => SetProperty(ref mIsPartnerCommercialOfferAccepted, value);
        }

        public bool IsCommunicationVisible
        {
            get => mIsCommunicationVisible;
            set => SetProperty(ref mIsCommunicationVisible, value);
        }

        public bool IsPartnerCommercialOfferRejected
        {
            get => mIsPartnerCommercialOfferRejected;
            set => SetProperty(ref mIsPartnerCommercialOfferRejected, value);
        }

        private ObservableCollection<VMServiceOptionBase> mSubscriptionOptions;
        public ObservableCollection<VMServiceOptionBase> SubscriptionOptions
        {
            get => mSubscriptionOptions;
            // Uses SetPropertyValue, unlike the other properties. The list is refreshed by
            // assigning a new collection, not by editing the old one.
            set => SetPropertyValue(ref mSubscriptionOptions, value);
        }


        public Color GalrivoCommercialOfferAcceptedBorderColor
        {
            get => mGalrivoCommercialOfferAcceptedBorderColor;
            set => SetProperty(ref mGalrivoCommercialOfferAcceptedBorderColor, value);
        }

        public Color GalrivoCommercialOfferAcceptedBackgroundColor
        {
            get => mGalrivoCommercialOfferAcceptedBackgroundColor;
            set => SetProperty(ref mGalrivoCommercialOfferAcceptedBackgroundColor, value);
        }

        public Color GalrivoCommercialOfferRejectedBorderColor
        {
            get => mGalrivoCommercialOfferRejectedBorderColor;
            set => SetProperty(ref mGalrivoCommercialOfferRejectedBorderColor, value);
        }

        public Color GalrivoCommercialOfferRejectedBackgroundColor
        {
            get => mGalrivoCommercialOfferRejectedBackgroundColor;
            set => SetProperty(ref mGalrivoCommercialOfferRejectedBackgroundColor, value);
        }


        public FontAttributes CommercialAcceptedFontAttribute
        {
            get => mCommercialAcceptedFontAttribute;
            set => SetProperty(ref mCommercialAcceptedFontAttribute, value);
        }


        public FontAttributes CommercialRejectedFontAttribute
        {
            get => mCommercialRejectedFontAttribute;
            set => SetProperty(ref mCommercialRejectedFontAttribute, value);
        }


        public Color PartnerCommercialOfferAcceptedBorderColor
        {
            get => mPartnerCommercialOfferAcceptedBorderColor;
            set => SetProperty(ref mPartnerCommercialOfferAcceptedBorderColor, value);
        }

        public Color PartnerCommercialOfferAcceptedBackgroundColor
        {
            get => mPartnerCommercialOfferAcceptedBackgroundColor;
            set => SetProperty(ref mPartnerCommercialOfferAcceptedBackgroundColor, value);
        }

        public Color PartnerCommercialOfferRejectedBorderColor
        {
            get => mPartnerCommercialOfferRejectedBorderColor;
            set => SetProperty(ref mPartnerCommercialOfferRejectedBorderColor, value);
        }

        public Color PartnerCommercialOfferRejectedBackgroundColor
        {
            get => mPartnerCommercialOfferRejectedBackgroundColor;
            set => SetProperty(ref mPartnerCommercialOfferRejectedBackgroundColor, value);
        }


        public FontAttributes PartnerAcceptedFontAttribute
        {
            get => mPartnerAcceptedFontAttribute;
            set => SetProperty(ref mPartnerAcceptedFontAttribute, value);
        }


        public FontAttributes PartnerRejectedFontAttribute
        {
            get => mPartnerRejectedFontAttribute;
            set => SetProperty(ref mPartnerRejectedFontAttribute, value);
        }


        /// <summary>
        /// Translations for the tabbed main menu
        /// </summary>
        private Dictionary<string, string> mTabbedMainMenuTranslations;
        /// <summary>
        /// Filled by LoadTabbedMainMenu before the menu view model is built from it.
        /// </summary>
        public Dictionary<string, string> TabbedMainMenuTranslations
        {
            get { return mTabbedMainMenuTranslations; }
            set { SetProperty(ref mTabbedMainMenuTranslations, value); }
        }

        /// <summary>
        /// ViewModel for the tabbed main menu
        /// </summary>
        private VMTabbedMainMenu mVMTabbedMainMenu;
        public VMTabbedMainMenu VMTabbedMainMenu
        {
            get { return mVMTabbedMainMenu; }
            set { SetProperty(ref mVMTabbedMainMenu, value); }
        }

        #region Commands

        /// <summary>
        /// Both commands are assigned by SetCommands in the constructor. The view passes the chosen
        /// value as the command parameter, which must be a string accepted by bool.Parse.
        /// </summary>
        public ICommand GalrivoCommercialOfferValueChangedCommand { get; set; }
        public ICommand PartnerCommercialOfferValueChangedCommand { get; set; }

        #endregion
        #endregion


    }
}
