/*
 * Shows a subscription option that, on gaining focus, opens the first step of the email-change
 * flow and passes along whether the bound view model reports an email.
 */
using System.CodeDom.Compiler;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts.ChangeEmail;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using VMSubscriptionOptionNotClickable = TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.VMSubscriptionOptionNotClickable;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Shared;

public partial class SubscriptionOptionNotClickable : StackLayout
{
    public SubscriptionOptionNotClickable()
    {
        InitializeComponent();
    }
    private async void Webview_Focused(object sender, FocusEventArgs e)
    {
        // With no binding context there is no HasEmail to read, so the focus event is ignored.
        if (BindingContext != null)
        {
            var hasMail = ((VMSubscriptionOptionNotClickable)BindingContext).HasEmail;
            await Navigation.PushAsync(new Step1(hasMail));
        }
    }
}
