/*
 * Builds the third deferred-debit page with a title bar lacking back and close buttons, a
 * translated title, and a VMStep3 binding context that receives the type string.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.DeferredDebit;

namespace TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit;
public partial class Step3 : ContentPage
{
    public Step3(string type)
    {
        InitializeComponent();

        var titleBarDTO = new PageViewModel.TitleBarDTO
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("DeferredDebitStep3", "DeferredDebitStep3_Title")
        };

        BindingContext = new VMStep3(Navigation, this, type, titleBarDTO);
    }
}
