/*
 * Builds a page whose title bar has back and close buttons and a translated title, then passes the
 * page, its navigation, the caller's arguments and that title bar to the view model, which becomes
 * the binding context.
 */
using System;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.WhatDoYouNeed;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.WhatDoYouNeed
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StepChoice : ContentPage
    {
        public StepChoice(bool showNeedMore, TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount.RevolvingAccount account, string offerType)
        {
            // Loads the compiled XAML first, so its elements exist before the binding context is
            // set at the end.
            InitializeComponent();

            var titleBar = new PageViewModel.TitleBarDTO
            {
                HasBackButton = true,
                HasCloseButton = true,
                PageTranslation = ((Element)App.CurrentApp).Handler.MauiContext.Services
                    .GetService<ITranslationService>()
                    .GetTranslation("INeedMoneyWhatDoYouNeedStepChoice", "INeedMoneyWhatDoYouNeedStepChoice_Label_Title"),
                CloseButtonCallback = new Action(async () =>
                {
                    // Pressing close shows the dropout bottom sheet with this page's Navigation,
                    // rather than popping the page here.
                    var dropoutSheet = new DropoutNeedMoneyBottomSheet(Navigation, false);
                    await dropoutSheet.ShowAsync(true);
                })
            };

            BindingContext = new VMStepChoice(Navigation, this, showNeedMore, account, offerType, titleBar);
        }
    }
}
