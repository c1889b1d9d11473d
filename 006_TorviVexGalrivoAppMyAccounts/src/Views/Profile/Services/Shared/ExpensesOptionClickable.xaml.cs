/*
 * Pushes a new Step1 page when the handler runs, passing the HasEmail flag read from the
 * VMExpensesOptionClickable binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Blocks;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts.ChangeEmail;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Shared;
public partial class ExpensesOptionClickable : StackLayout
{
    public ExpensesOptionClickable()
    {
        InitializeComponent();
    }
    private async void Webview_Focused(object sender, FocusEventArgs e)
    {
        // With no binding context, the handler does nothing; any context that is not a
        // VMExpensesOptionClickable makes the cast below throw.
        if (this.BindingContext != null)
        {
            var hasmail = ((VMExpensesOptionClickable)this.BindingContext).HasEmail;
            await this.Navigation.PushAsync(new Step1(hasmail));
        }
    }
}
