/*
 * Builds a page for one contract's IBAN whose binding context is a view model holding the contract
 * ID, the IBAN, the page's navigation and a back-button title bar.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Bank.BankInfo;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Bank.BankDetail;
public partial class RIBDetail : ContentPage
{
	public RIBDetail(string contractID, string iban)
	{
		InitializeComponent();
        // The title is looked up through the translation service from the app's service provider
        // each time the page is constructed.
        var titleBarDTO = new TitleBarDTO() { HasBackButton = true, HasCloseButton = false, PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("RIBDetail", "RIBDetail_Title") };
        this.BindingContext = new VMRIBDetail(Navigation, this, contractID, iban, titleBarDTO);
	}
}
