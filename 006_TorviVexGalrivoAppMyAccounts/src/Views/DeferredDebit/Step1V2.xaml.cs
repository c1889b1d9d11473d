/*
 * Builds the first deferred-debit page by loading its XAML, filling a title bar with back and
 * close buttons and a translated title, and binding a new VMStep1V2 built from them.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.DeferredDebit;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit;

public partial class Step1V2 : ContentPage
{
    public Step1V2()
	{
		InitializeComponent();
		PageViewModel.TitleBarDTO titleBarDTO = new()
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("DeferredDebitStep1V2",
                "DeferredDebitStep1V2_Title")
        };

        BindingContext = new VMStep1V2(Navigation, this, titleBarDTO);
	}
}
