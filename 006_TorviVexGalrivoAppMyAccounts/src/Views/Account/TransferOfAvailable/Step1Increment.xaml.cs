using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferOfAvailable;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable;

/// <summary>
/// This page corresponds to Step 1 for the Increase of Credit process.
/// It displays main credit information and provides access to the Step 2 of the process.
/// </summary>
public partial class Step1Increment : ContentPage
{
	/// <summary>
	/// This constructor instantiate a new VMStep1Increment view model
	/// It then sets the instantiate view model as the binding context for this page.
	/// </summary>
	public Step1Increment(RevolvingAccount account, bool isFromVPlus, string rateScaleCode)
    {
        InitializeComponent();
        // Resolved from the running app's MAUI container, so the page can only be built once
        // App.CurrentApp has a handler.
        var translations = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

        // Back button only: this is the first step, so the flow is left by going back rather than
        // closing.
        var vmTitleBar = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = translations.GetTranslation("TransferOfAvailableStep1Increment", "TransferOfAvailableStep1Increment_Title")
        };

        // The view model receives this page's Navigation and the page itself, so it must be built
        // after InitializeComponent; setting BindingContext last lets every XAML binding (title
        // bar, steps, chart, commands) resolve against it at once.
        BindingContext = new VMStep1Increment(Navigation, this, account, vmTitleBar, isFromVPlus, rateScaleCode);
    }
}
