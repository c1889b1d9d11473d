/*
 * Builds the menu page, loading its XAML layout only when translations succeeded, and binds a menu
 * view model to it either way.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Master;
using Plugin.Connectivity;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Master
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RootPageMaster : ContentPage
    {
        public ListView ListView;
        public RootPageMaster(bool translationsSuccessful)
        {
            // True exactly when translationsSuccessful is true, whatever the connectivity state.
            if(CrossConnectivity.Current.IsConnected && translationsSuccessful || translationsSuccessful)
            {
                InitializeComponent();
            }

            BindingContext = new VMMenu(this, translationsSuccessful);
		}
	}
}
