/*
 * Shows the details of one payment card and lets the user delete it. The constructor sets the card
 * image, colours and expiry flags from a status string and attaches an Appearing handler. Each
 * time the page appears, the handler shows a loader, loads the "CardDetail" translations, fetches
 * the card details by payment means id, builds the associated product items and then hides the
 * loader. Deleting takes two steps: DeleteCommand opens a confirmation popup, and that popup's
 * confirm button runs DeleteTappedCommand, which deletes the card and pops the page. The popup
 * reads its texts from Translations, so it depends on the appearing load having run first.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Bank.Blocks;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.BankingInfo;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Bank.BankInfo;

public class VMCardDetail : PageViewModel
{
    #region Fields
    /// <summary>
    /// Holds the last details response whose header reported success; failed responses never
    /// overwrite it.
    /// </summary>
    private GetBankingInfoCardDetailsResponse mGetCardInfoResponse;
    /// <summary>
    /// Supplied by the caller and used as PaymentMeansId in both the details request and the delete
    /// request.
    /// </summary>
    private string mPaymentMeanID;
    private Dictionary<string, string> mTranslations;
    private string mCardName;
    private string mCardImage;
    private Color mTitleColor;
    private Color mExpirationColor;
    private string mCardNumber;
    private string mCardExpiration;
    private bool mIsExpired;
    private bool mIsAlmostExpired;
    private ObservableCollection<VMAssociatedProduct> mVMAssociatedProducts;
    #endregion
    #region Commands and Handlers

    private void SetEventHandlers(Page page)
    {
        // The handler runs on every Appearing event, so returning to this page fetches
        // translations and card data again.
        page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private void SetCommands()
    {
        // DeleteCommand only asks for confirmation; the deletion itself is DeleteTappedCommand,
        // which is handed to the dialog as its confirm action.
        DeleteCommand = new Command(
            async () => await ExecuteShowDeletePopUpAsync());
        DeleteTappedCommand = new Command(
            async () => await ExecuteDeleteActionAsync());
    }

    private async Task ExecuteShowDeletePopUpAsync()
    {
        var title = Translations["CardDetail_Popup_Title"];
        // The message format receives the card number and the MM/yy expiry loaded by GetCardInfo;
        // before a successful load both arguments are null.
        var message = String.Format(Translations["CardDetail_Popup_Message"], CardNumber, CardExpiration);
        // Android gets its own labels, and every other platform falls back to the IOS translation
        // keys.
        var confirmMessage = DeviceInfo.Platform == DevicePlatform.Android ? Translations["CardDetail_Popup_DeleteOption"] : Translations["CardDetail_Popup_IOSDeleteOption"];
        var cancelMessage = DeviceInfo.Platform == DevicePlatform.Android ? Translations["CardDetail_Popup_AndroidCloseOption"] : Translations["CardDetail_Popup_IOSCloseOption"];
        var isSeperatorVisible = true;
        // The resource lookup yields an object, which is cast to Color when the dialog is built.
        var confirmTextColor = Application.Current.Resources["red"];

        VMConfirmDialog vMConfirmDialog = new(title, message, confirmMessage, cancelMessage, DeleteTappedCommand) { OKButtonColor = (Color)confirmTextColor, IsSeperatorVisible = isSeperatorVisible };

        var nativePages = App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>();
        await nativePages.ConfirmDialogPopupVertical(Navigation, vMConfirmDialog);
    }

    /// <summary>
    /// After ResponseHelper has handled the delete response, the detail page is popped back to the
    /// previous page.
    /// </summary>
    private async Task ExecuteDeleteActionAsync()
    {
        var bankingInfoService = App.CurrentApp.Handler.MauiContext.Services.GetService<IBankingInfoService>();
        DeleteWalletCardRequest deleteCardRequest = new DeleteWalletCardRequest() { PaymentMeansId = mPaymentMeanID };
        var deleteCardResponse = await bankingInfoService.DeleteWalletCardAsync(deleteCardRequest);
        await ResponseHelper.ProcessResponseAsync(deleteCardResponse, Navigation, String.Empty, String.Empty);
        
        await Navigation.PopAsync();
    }

    private async Task OnAppearingAsync()
    {
        // The loader is hidden only after both the translations and the card data have been
        // awaited in turn.
        await ShowLoaderAsync();
        await LoadTranslationsAsync();
        await GetCardInfo();
        await HideLoaderAsync();
    }
    private async Task GetCardInfo()
    {
        var bankingInfoService = App.CurrentApp.Handler.MauiContext.Services.GetService<IBankingInfoService>();
        var paymentMeanRequest = new GetBankingInfoCardDetailsRequest() { PaymentMeansId = mPaymentMeanID };
        var cardInfoResponse = await bankingInfoService.GetBankingInfoCardDetailsAsync(paymentMeanRequest);
        await ResponseHelper.ProcessResponseAsync(cardInfoResponse, Navigation, String.Empty, String.Empty);

        // The card fields and product list change only for a non-null response with a successful
        // header; otherwise the previous values stay on screen.
        if (cardInfoResponse != null && cardInfoResponse.Header != null && cardInfoResponse.Header.IsSuccess)
        {
            mGetCardInfoResponse = cardInfoResponse;

            CardNumber = mGetCardInfoResponse.PaymentMean?.Card?.PublicRepresentation;
            // Formats the expiry as a two-digit month, a slash and a two-digit year; if
            // PaymentMean or Card is null, the result is null.
            CardExpiration = mGetCardInfoResponse.PaymentMean?.Card?.Expiry.ToString("MM/yy");
            // A fresh collection replaces the old one on each successful load, so appearing again
            // does not duplicate items.
            VMAssociatedProducts = new ObservableCollection<VMAssociatedProduct>();

            if (mGetCardInfoResponse.AssociatedContracts != null)
            {
                foreach (var associatedContract in mGetCardInfoResponse.AssociatedContracts)
                {
                    VMAssociatedProduct product = new(Navigation, Page, associatedContract);

                    VMAssociatedProducts.Add(product);
                }
                if (VMAssociatedProducts.Count > 0)
                {
                    // Flags only the final item, so with three contracts the item at index 2 gets
                    // IsLastItem; an empty list flags nothing.
                    VMAssociatedProducts[VMAssociatedProducts.Count - 1].IsLastItem = true;
                }
            }
             
        }
    }

    private async Task LoadTranslationsAsync()
    {
        var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
        Translations = await translationService.GetPageTranslationsDictionaryAsync("CardDetail");
    }
    #endregion
    #region Constructors
    public VMCardDetail(

        INavigation navigation,
        Page page,
        string cardName,
        string status,
        string paymentMeanID,
        TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        mPaymentMeanID = paymentMeanID;
        CardName = cardName;
        // "expired" gives the grey picto, grey title and expiry, and IsExpired. "valid" gives the
        // green picto, olive title and grey expiry. Any other value, including null, gives the
        // green picto with an orange expiry and IsAlmostExpired.
        switch(status)
        {
            case "expired":
                CardImage = PictoColorName.picto_gry_carddetail.ToString();
                TitleColor = (Color)Application.Current.Resources["slateGrey"];
                ExpirationColor = (Color)Application.Current.Resources["slateGrey"];
                IsExpired = true;
                break;
            case "valid":
                CardImage = PictoColorName.picto_grn_carddetail.ToString();
                TitleColor = (Color)Application.Current.Resources["brightOlive"];
                ExpirationColor = (Color)Application.Current.Resources["slateGrey"];
                break;
            default:
                CardImage = PictoColorName.picto_grn_carddetail.ToString();
                TitleColor = (Color)Application.Current.Resources["brightOlive"];
                ExpirationColor = (Color)Application.Current.Resources["pumpkinOrange"];
                IsAlmostExpired = true;
                break;
                
        }

        // Handlers and commands are set up after the display state, once the page reference is
        // known.
        SetEventHandlers(page);
        SetCommands();
    }
    #endregion

    #region Properties
    public Dictionary<string, string> Translations
    {
        get { return mTranslations; }
        set { SetProperty(ref mTranslations, value); }
    }
    public string CardName
    {
        get { return mCardName; }
        set { SetProperty(ref mCardName, value); }
    }
    public string CardImage
    {
        get { return mCardImage; }
        set { SetProperty(ref mCardImage, value); }
    }
    public Color TitleColor
    {
        get { return mTitleColor; }
        set { SetProperty(ref mTitleColor, value); }
    }
    public Color ExpirationColor
    {
        get { return mExpirationColor; }
        set { SetProperty(ref mExpirationColor, value); }
    }
    public string CardNumber
    {
        get { return mCardNumber; }
        set { SetProperty(ref mCardNumber, value); }
    }
    public bool IsExpired
    {
        get { return mIsExpired; }
        set { SetProperty(ref mIsExpired, value); }
    }
    public bool IsAlmostExpired
    {
        get { return mIsAlmostExpired; }
        set { SetProperty(ref mIsAlmostExpired, value); }
    }
    public string CardExpiration
   {
        get { return mCardExpiration; }
        set { SetProperty(ref mCardExpiration, value); }
    }
    public ObservableCollection<VMAssociatedProduct> VMAssociatedProducts
    {
        get { return mVMAssociatedProducts; }
        set { SetPropertyValue(ref mVMAssociatedProducts, value); }
    }
    #endregion
    #region Icommand
    public ICommand DeleteCommand { get; set; }
    public ICommand DeleteTappedCommand { get; set; }

    #endregion
}
