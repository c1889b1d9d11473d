/*
 * Shows a list of contract choices by handing them, with a title bar setup, to a view model bound
 * to the page.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Shared;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Shared
{
    public partial class ChooseContract : ContentPage
    {
        public ChooseContract(List<ContractChoice> contractChoices, string productType)
        {
            InitializeComponent();

            // A product type of "tcc" in any letter case picks the TCC title key, and any other
            // value picks the general one; productType must not be null.
            TitleBarDTO titleBarDTO = new()
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ContractChoice", (productType.ToLower() == "tcc") ? "ContractChoice_Title_TCC" : "ContractChoice_Title")
            };

            // The view model also gets the page and its navigation.
            BindingContext = new VMChooseContract(Navigation, this, contractChoices, productType, titleBarDTO);
        }
    }
}
