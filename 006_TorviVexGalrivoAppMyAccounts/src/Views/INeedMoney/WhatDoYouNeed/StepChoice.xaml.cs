/*
 * Builds a page whose title bar has back and close buttons and a translated title, then makes a
 * VMStepChoice the page's binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.WhatDoYouNeed;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.WhatDoYouNeed;

public partial class StepChoice : ContentPage
{
    public StepChoice(bool showNeedMore, RevolvingAccount account, string offerType)
    {
        InitializeComponent();

        // The title text comes from the translation service resolved from the running app's
        // services, so the app handler must already exist when this page is built.
        var titleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyWhatDoYouNeedStepChoice", "INeedMoneyWhatDoYouNeedStepChoice_Label_Title")
        };
        // This runs after InitializeComponent, so the XAML elements exist before their bindings
        // take this context.
        BindingContext = new VMStepChoice(Navigation, this, showNeedMore, account, offerType, titleBarDTO);
    }
}
