/*
 * Page that loads its XAML layout and binds it to a fresh contractual documents view model.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.ContractualDocuments;
using System.Timers;
using System.Collections.Generic;
using System.Net.Http;
using CommunityToolkit.Maui.Views;
using The49.Maui.BottomSheet;
using TorviVex.Galrivo.App.MyAccounts.Services;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;

public partial class ContractualDocuments : ContentPage
{
    public List<ContractualFileData> contractFileDatas;

    public ContractualDocuments()
	{
		InitializeComponent();

        // Set after InitializeComponent, so the XAML bindings resolve against this page's own view
        // model instance.
        BindingContext = new ContractualDocumentsViewModel();
    }
}
