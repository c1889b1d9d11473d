/*
 * Builds a page in code: a scrollable stack of two buttons whose text and commands bind by name to
 * a VMStep1 taken from the shared service provider.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CashAdvance;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance;

public partial class Step1 : ContentPage
{
    public Step1()
    {
        BuildLayout();
        // The bindings made in BuildLayout resolve only once this context is set; if no VMStep1 is
        // registered, GetService returns null.
        BindingContext = Shared.Base.ServiceProvider.GetService<VMStep1>();
    }

    private void BuildLayout()
    {
        var legalMentionsButton = new Button();
        // The text is looked up in the view model's Translations using this key.
        legalMentionsButton.SetBinding(Button.TextProperty, "Translations[CashAdvanceStep1_Button_LegalMentions]");
        legalMentionsButton.SetBinding(Button.CommandProperty, nameof(VMStep1.ShowLegalMentionsCommand));

        var continueButton = new Button();
        continueButton.SetBinding(Button.CommandProperty, nameof(VMStep1.ContinueCommand));

        Content = new ScrollView
        {
            Content = new VerticalStackLayout
            {
                Children = { legalMentionsButton, continueButton }
            }
        };
    }
}
