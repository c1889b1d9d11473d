/*
 * Builds the purchase guarantee advantages page by resolving the translated title, wrapping it in
 * a title bar without back or close buttons, and passing it with the contract and eligibilities to
 * the page's view model.
 */
using System.Collections.Generic;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Core.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.PurchaseGuarantee;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.PurchaseGuarantee;

public partial class Advantages : ContentPage
{
    public Advantages(Contract contract, List<Eligibility> eligibilities)
    {
        // The translation service comes from the running app's handler, so that handler and its
        // MAUI context must already exist.
        var titlebarDTO = new TitleBarDTO()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = ((Element) App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>()
                .GetTranslation("PurchaseGuarantee", "PurchaseGuarantee_Label_Title")
        };
        // The binding context is assigned before the XAML loads, so bindings resolve against the
        // view model when they are created.
        BindingContext = new VMAdvantages(Navigation, this, contract, eligibilities, titlebarDTO);
        InitializeComponent();
    }
}
