/*
 * Second LyfPay account page, binding a view model built from the chosen card and customer and
 * adding a blurred background on tablets.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.LyfPay;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Step2 : ContentPage
    {

        public Step2(Card selectedCard, Customer customer)
        {
            // The view model is set before the XAML loads, so bindings made by InitializeComponent
            // resolve against it at once.
            BindingContext = new VMStep2(Navigation, this, selectedCard, customer);
            InitializeComponent();

            // Only tablets get the blurred background, taken from the session settings in the
            // app's service container.
            if (Device.Idiom == TargetIdiom.Tablet)
                BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BlurredBackgroundImageSource;
        }
    }
}
