/*
 * Page that binds a VMAdvantages view model to the given card GUIDs and, on desktop, shows the
 * session's blurred background image.
 */
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.LyfPay;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Advantages : ContentPage
    {
        public Advantages(List<string> cardGuids)
        {
            // The view model gets this page's Navigation and the page itself, and is set before
            // the XAML loads.
            BindingContext = new VMAdvantages(Navigation, this, cardGuids);
            InitializeComponent();

            if (Device.Idiom == TargetIdiom.Desktop)
            {
                // The app's Handler and MauiContext must already exist here, since the session
                // service is looked up from their service container.
                BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BlurredBackgroundImageSource;
            }
        }
    }
}
