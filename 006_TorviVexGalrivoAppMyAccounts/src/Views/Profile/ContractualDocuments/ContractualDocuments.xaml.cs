/*
 * Sets up the contractual documents page: it loads the XAML, builds a title bar with no back or
 * close button and a translated heading, then binds a view model given the page, its navigation
 * and its grid.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.ContractualDocuments;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;

/// <summary>
/// La vue de l'écran des documents contractuels.
/// </summary>
public partial class ContractualDocuments : ContentPage
{
    /// <summary>
    /// Constructeur.
    /// </summary>
    public ContractualDocuments()
    {
        // Must run first, because GridContent, handed to the view model below, is only assigned
        // once the XAML has loaded.
        InitializeComponent();

        PageViewModel.TitleBarDTO titleBarDTO = new()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ContractDocuments", "ContractDocuments_Header_Title")
        };

        BindingContext = new VMContractualDocuments(this.Navigation, this, titleBarDTO)
        {
            GridContent = GridContent
        };
    }
}
