/*
 * Builds the list of card and account options shown on the options page for the session's current
 * contract. The constructor marks the view model busy, selects the Options tab, resolves services
 * from the running app's MAUI service provider, records an analytics event and a page tag, and
 * hooks the page's Appearing event. Each time the page appears, OnAppearingAsync loads
 * translations, builds the main tabbed menu and then calls GetAccountOptionsAsync. That method
 * queries the card options service and turns each option type in the response into an option view
 * model. Translations must be loaded first because every option view model receives that
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.AppCenter.Analytics;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options.Contactless;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using MesComptes.ViewModels.Shared.TabbedMenus;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Options
{
    public class VMAccountOptions : PageViewModel
    {
        #region PROPIEDADES DE CLASE

        /// <summary>
        /// Contract read from the session at construction and used by analytics, menu creation and
        /// the options query; GetAccountOptionsAsync reads its Links directly, so a current
        /// contract must exist by the time the page appears.
        /// </summary>
        Contract mContract;
        private readonly ITranslationService mTranslationService;

        private VMTabbedMenu mVMTabbedMenu;
        public VMTabbedMenu VMTabbedMenu { get => mVMTabbedMenu; set => SetProperty(ref mVMTabbedMenu, value); }

        Dictionary<string, string> mTabbedMenuTranslations;
        public Dictionary<string, string> TabbedMenuTranslations { get => mTabbedMenuTranslations; set => SetProperty(ref mTabbedMenuTranslations, value); }
        
        Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations { get => mTranslations; set => SetProperty(ref mTranslations, value); }

        ObservableCollection<VMAccountOptionBase> mAccountOptions;
        /// <summary>
        /// Replaced as a whole with a new collection at the end of GetAccountOptionsAsync rather
        /// than changed item by item.
        /// </summary>
        public ObservableCollection<VMAccountOptionBase> AccountOptions { get => mAccountOptions; set => SetPropertyValue(ref mAccountOptions, value); }

        string mCardSource1;
        public string CardSource1 { get => mCardSource1; set => SetProperty(ref mCardSource1, value); }
        
        string mCardSource2;
        public string CardSource2 { get => mCardSource2; set => SetProperty(ref mCardSource2, value); }

        double mCardImageHeight;
        /// <summary>
        /// Height, width and first margin are set together from the number of distinct card codes:
        /// one code gives a 200 by 126 image with no margin; two give 150 by 95 images with the
        /// first shifted 30 units left.
        /// </summary>
        public double CardImageHeight { get => mCardImageHeight; set => SetProperty(ref mCardImageHeight, value); }
        
        double mCardImageWidth;
        public double CardImageWidth { get => mCardImageWidth; set => SetProperty(ref mCardImageWidth, value); }

        Thickness mFirstCardMargin;
        public Thickness FirstCardMargin { get => mFirstCardMargin; set => SetProperty(ref mFirstCardMargin, value); }

        int mCardRowHeight;
        /// <summary>
        /// Set to 64 when the response holds at least one card and to 0 otherwise, which collapses
        /// the card row when there are no cards.
        /// </summary>
        public int CardRowHeight { get => mCardRowHeight; set => SetProperty(ref mCardRowHeight, value); }

        LayoutOptions mhorizontalOptions;
        Dictionary<string, string> mTabbedMainMenuTranslations;
        public Dictionary<string, string> TabbedMainMenuTranslations { get => mTabbedMainMenuTranslations; set => SetProperty(ref mTabbedMainMenuTranslations, value); }
        VMTabbedMainMenu mVMTabbedMainMenu;
        public VMTabbedMainMenu VMTabbedMainMenu { get => mVMTabbedMainMenu; set => SetProperty(ref mVMTabbedMainMenu, value); }
        #endregion

        #region CONSTRUCTORES
        /// <param name="navigation">Referencia de la pagina para realizar la navegacion</param>
        public VMAccountOptions(INavigation navigation, Page page, VMTabbedMenu tabbedMenu, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {

            // Stays true until OnAppearingAsync finishes its whole sequence.
            IsBusy = true;

            // The menu may be absent; in that case LoadTranslationsAsync builds one later with the
            // Detail page type.
            if (tabbedMenu != null)
                tabbedMenu.SelectedPageType = TabbedPageType.Options;

            VMTabbedMenu = tabbedMenu;

            // Services come from the current app's handler, so the app must already have a MAUI
            // context when this view model is created.
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

            mContract = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract;

            // The tags use null-conditional calls, so with no contract the event and page tag
            // carry null values instead of throwing.
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
                    { "TypeCode", mContract?.GetEnseigneTag() },
                    { "StatusCode", mContract?.GetEtateCompteTag() },
                 });

            SetPageTagging(
                TorviVex.Galrivo.App.MyAccounts.Services.Tracking.ATInternetTags.GESTION_COMPTE_OPTIONS,
                new string[] {
                     mContract?.GetEnseigneTag(),
                     mContract?.GetEtateCompteTag()
                 }
            );

            SetEventHandlers(page);

        }

        private void SetEventHandlers(Page page)
        {
            // The handler runs on every appearance, so translations, menus and options are
            // reloaded each time the user returns to the page.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {

            // The order matters: option view models need Translations and VMTabbedMenu, which the
            // two preceding loads supply.
            await ShowLoaderAsync();

            await LoadTranslationsAsync();

            await LoadTabbedMainMenu();

            await GetAccountOptionsAsync();
            
            await HideLoaderAsync();

            IsBusy = false;

        }

        private async Task LoadTranslationsAsync()
        {

            // Only builds a menu when the constructor received none; its translations are stored
            // in TabbedMenuTranslations before it is constructed.
            if (VMTabbedMenu == null)
            {                
                TabbedMenuTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("AccountTabbedMenu");
                VMTabbedMenu = new VMTabbedMenu(Navigation, mContract, TabbedPageType.Detail, TabbedMenuTranslations);
            }

            Translations = await mTranslationService.GetPageTranslationsDictionaryAsync("AccountOptions");

        }

        private async Task LoadTabbedMainMenu()
        {
            // Rebuilt on every appearance with the Other menu type, replacing any previous
            // instance.
            TabbedMainMenuTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("TabbedMainMenu");
            VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations, ViewModels.Shared.TabbedMenus.TabbedMainMenuType.Other);
        }

        /// <summary>
        /// Carga las opciones disponibles para la cuenta actual.
        /// Si hay mas de una tarjeta en una cuenta, se mostraran todas las tarjetas disponibles para cada opcion.
        /// </summary>
        public async Task GetAccountOptionsAsync()
        {
            // The loader is hidden further down only when a self link with a Guid exists.
            await ShowLoaderAsync();

            List<VMAccountOptionBase> options = new();

            //Obtiene el link de las opciones de cuenta
            Link selfLink = mContract.Links.FirstOrDefault(l => l.Rel == "self");

            //Obtiene el link de las tarjetas, si en la cuenta hay mas de una tarjeta puede aparecer mas de una vez
            List<Link> cardLinks = mContract.Links.Where(l => l.Rel == "card").ToList();

            //Si existe el link de opciones de cuenta se realiza la consulta
            if (selfLink?.Guid != null)
            {
                // The request combines the self link's Guid, the contract's external reference and
                // the current user's person number, with CheckStopOrderLink set to true.
                GetCardOptionsResponse cardsResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardOptionsService>()
                .GetCardOptionsAsync(new GetCardOptionsRequest()
                {
                    Guid = selfLink.Guid,
                    ExternalReference = mContract.ExternalReference,
                    PersonNumber = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser.PersonNumber,
                    CheckStopOrderLink = true
                });

                // Hidden before the response is processed, whether or not the call succeeded.
                await HideLoaderAsync();


                await ResponseHelper.ProcessResponseAsync(cardsResponse, Navigation);

                //Si la consulta de opciones de tarjeta es exitosa se muestran las opciones.
                if (cardsResponse != null && cardsResponse.Header.IsSuccess)
                {
                    // A null card list becomes empty so the Any and Where calls below can run
                    // without null checks.
                    cardsResponse.Cards ??= new List<Model.Cards.Card>();

                    CardRowHeight = cardsResponse.Cards.Any() ? 64 : 0;
                    // Takes at most two distinct card codes. For example, two cards that share one
                    // code give a count of 1 and a single large image. Zero codes match neither
                    // branch, so the image properties keep their previous values.
                    List<string> topDistinctCardCodes = CardsHelper.GetTopDistinctCardCodes(cardsResponse.Cards, 2);
                    if(topDistinctCardCodes.Count == 1)
                    {
                        CardSource1 = CardsHelper.GetImage(topDistinctCardCodes[0]);
                        CardImageHeight = 126;
                        CardImageWidth = 200;
                        FirstCardMargin = Thickness.Zero;
                    }
                    else if (topDistinctCardCodes.Count == 2)
                    {
                        CardSource1 = CardsHelper.GetImage(topDistinctCardCodes[0]);
                        CardSource2 = CardsHelper.GetImage(topDistinctCardCodes[1]);
                        CardImageHeight = 95;
                        CardImageWidth = 150;
                        FirstCardMargin = new Thickness(-30, 0, 0, 0);
                    }

                    List<Card> webPaymentCards = null;

                    // Options are built only when the contract also has at least one card link.
                    // Without one the list stays empty, but the card images above are still set.
                    if (cardsResponse != null && cardsResponse.Header.IsSuccess && cardLinks.Count > 0)
                    {
                        bool hasDebit = false;

                        //Tarjetas que soportan InternetPayment
                        webPaymentCards = cardsResponse.Cards.Where(c => c.WebPurchasesOption != null).ToList();

                        //Opcion de activation
                        var activationOption = cardsResponse.CardOptions.FirstOrDefault(x => x.Type.Equals("ActivateCard"));

                        // Each option is found by an exact, case-sensitive match on its Type
                        // string and added only when present.
                        if (activationOption != null)
                            options.Add(new VMActivateCard(Navigation, Page, Translations, activationOption, activationOption.IsDisabled));

                        //Opciones de 3DSeure
                        var threeDSCapableCards = cardsResponse.Cards.Where(c => c.ThreeDSecure != null).ToList();

                        // 3-D Secure is offered only when some card supports it and no PIN is set
                        // up in the authentication service. If any such card is NOT_SUBSCRIBED,
                        // the enrolment form (false) receives all capable cards. Otherwise the
                        // phone-change form (true) appears only when a card has a link whose Rel
                        // contains phone_number_update, or a card whose status is BLOCKED.
                        if (threeDSCapableCards.Count() > 0 && !App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().IsPinSetUp())
                        {
                            var cardsToEnroll = threeDSCapableCards.Where(c => c.ThreeDSecure.SubscriptionStatusCode == "NOT_SUBSCRIBED").ToList();

                            if (cardsToEnroll.Count > 0)
                                options.Add(new VM3DSecure(Navigation, Page, Translations, VMTabbedMenu, threeDSCapableCards, false, cardsResponse.CardOptions.FirstOrDefault(x => x.Type.Equals("ThreeDSEnrolment")).IsDisabled));
                            else
                            {
                                bool canEditPhoneNumber = threeDSCapableCards.Any(c => c.ThreeDSecure.Links.Where(l => l.Rel.Contains("phone_number_update")).Count() > 0);

                                List<Card> registeredCards = threeDSCapableCards.Where(c => c.ThreeDSecure.StatusCode == "BLOCKED").ToList();

                                if (canEditPhoneNumber || registeredCards.Count > 0)
                                    options.Add(new VM3DSecure(Navigation, Page, Translations, VMTabbedMenu, threeDSCapableCards, true, cardsResponse.CardOptions.FirstOrDefault(x => x.Type.Equals("ThreeDSChangeTelephone")).IsDisabled));
                            }
                        }

                        //Oposicion
                        if (cardsResponse.CardOptions.Any(co => co.Type.Equals("Opposition")))
                        {
                            // Receives the contract and every card in the response, not only the
                            // cards with a particular option.
                            options.Add(new VMOpposition(Navigation, Page, Translations, mContract, cardsResponse.Cards, cardsResponse.CardOptions.FirstOrDefault(x => x.Type.Equals("Opposition")).IsDisabled));
                        }

                        //Contactless
                        var threeContactlessCards = cardsResponse.Cards.Where(c => c.ContactlessOption != null).ToList();

                        if (threeContactlessCards.Any())
                        {
                            // The debit checks run later, so hasDebit is still false at this
                            // point. The flag therefore depends only on whether any card has a web
                            // purchases option.
                            options.Add(new VMContactless(Navigation, Page, Translations, VMTabbedMenu, threeContactlessCards, (!hasDebit && !webPaymentCards.Any()), cardsResponse.CardOptions.FirstOrDefault(x => x.Type.Equals("Contactless")).IsDisabled));
                        }

                        //Bloquear
                        var blockOption = cardsResponse.CardOptions.FirstOrDefault(x => x.Type.Equals("LockCard"));
                        if (blockOption != null)
                            options.Add(new VMLockUnlockCard(Navigation, Page, Translations, blockOption, true, blockOption.IsDisabled));

                        //Desbloquear
                        var unblockOption = cardsResponse.CardOptions.FirstOrDefault(x => x.Type.Equals("UnlockCard"));
                        if (unblockOption != null)
                            options.Add(new VMLockUnlockCard(Navigation, Page, Translations, unblockOption, false, unblockOption.IsDisabled));

                        //Ver codigo PIN
                        var displayPinOption = cardsResponse.CardOptions.FirstOrDefault(x => x.Type.Equals("PinDisplay"));
                        if (displayPinOption != null)
                            options.Add(new VMDisplayPin(Navigation, Page, Translations, displayPinOption, displayPinOption.IsDisabled));

                        //LyfPay
                        var lyfPayOption = cardsResponse.CardOptions.FirstOrDefault(x => x.Type.Equals("LyfPay"));
                        if (lyfPayOption != null)
                            options.Add(new VMLyfPay(Navigation, Page, Translations, mContract, lyfPayOption.Guids, lyfPayOption.IsDisabled));

                        //Pago en internet
                        if (webPaymentCards != null && webPaymentCards.Count > 0)
                        {

                            // webPaymentCards was assigned above in this branch, so the null test
                            // guards only the count.
                            options.Add(new VMInternetPayment(Navigation, Page, Translations, VMTabbedMenu, webPaymentCards, cardsResponse.CardOptions.FirstOrDefault(x => x.Type.Equals("InternetPayment")).IsDisabled));
                        }

                        //Activar debito
                        if (cardsResponse.CardOptions.Exists(x => x.Type.Equals("Debit")))
                        {
                            hasDebit = true;
                            // The flag is true when no card supports web purchases; the final
                            // argument is always false here.
                            options.Add(new VMDebit(Navigation, Page, Translations, !(webPaymentCards?.Count > 0), false));
                        }

                        //Activar debito V2
                        if (cardsResponse.CardOptions.Exists(x => x.Type.Equals("DebitV2Paid") || x.Type.Equals("DebitV2Free")))
                        {
                            hasDebit = true;
                            bool paid = cardsResponse.CardOptions.Exists(x => x.Type.Equals("DebitV2Paid"));
                            // The free variant keeps the price "0". When both the paid and free
                            // entries exist, paid is true and the price comes from the first
                            // DebitV2Paid entry.
                            string price = "0";
                            if (paid)
                            {
                                price = cardsResponse.CardOptions.First(x => x.Type.Equals("DebitV2Paid")).Price;
                            }
                            options.Add(new VMDebitV2(Navigation, Page, Translations, !(webPaymentCards?.Count > 0), false, paid, price));
                        }
                    }
                    //Fix for re render properly
                    if(VMTabbedMenu != null)
                    {
                        // Setting the property to null and then back to the same instance raises
                        // two change notifications, so bound views reread the menu with Options
                        // selected.
                        VMTabbedMenu.SelectedPageType = TabbedPageType.Options;
                        VMTabbedMenu r  = VMTabbedMenu;
                        VMTabbedMenu = null;
                        VMTabbedMenu = r;
                    }

                    // A new collection built from the local list lets bindings see a single
                    // replacement containing every option added above.
                    AccountOptions = new ObservableCollection<VMAccountOptionBase>(options);
                }
            }
        }
        #endregion
    }
}
