/*
 * Builds the Step1 page by assigning a VMStep1 view model before loading its markup.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CashAdvance;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance
{
    public partial class Step1
    {
        public Step1()
        {
            // The view model receives this page and is assigned before InitializeComponent runs.
            BindingContext = new VMStep1(this);

            InitializeComponent();
        }
    }
}
