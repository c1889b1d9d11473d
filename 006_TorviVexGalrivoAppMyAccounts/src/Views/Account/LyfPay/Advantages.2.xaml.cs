/*
 * Code-behind for a XAML page that builds its view, then binds it to a view model made from the
 * locally stored current user.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.LyfPay;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay
{
    public partial class Advantages : ContentPage
    {
        #region Constructors

        public Advantages()
        {
            InitializeComponent();

            // Set after InitializeComponent, so the bindings declared in XAML already exist.
            this.BindingContext = new AdvantagesVM(WebserviceFacade.Instance.GetCurrentUserFromLocal());
        }

        #endregion
    }
}
