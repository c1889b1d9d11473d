/*
 * Sets up a page whose title bar shows a translated title looked up through the app's translation
 * service, then binds it to a VMStep3 that receives this page, its navigation and the account,
 * offer type, offer and the two amounts.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VPlus;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VPlus;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;

public partial class Step3
{
    public Step3(Model.Accounts.RevolvingAccount.RevolvingAccount account, string offerType, AccountOffer accountOffer, double requestedAmount, double amoutToBePaied)
    {
		// Runs first so the XAML-defined elements exist before the binding context is assigned.
		InitializeComponent();

        var titleBarTranslation = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyVPlusStep3", "INeedMoneyVPlusStep3_Label_Title")
        };


        // Passing the page's Navigation lets the view model push or pop pages itself.
        BindingContext = new VMStep3(this.Navigation, this , account , offerType , accountOffer , requestedAmount , amoutToBePaied , titleBarTranslation);

        

	}
}
