/*
 * Code-behind for a content page that builds its view model and keeps the keyboard on the PIN
 * entry field. The constructor sets a tablet-only background, builds the title bar data, creates
 * the view model and binds it. The PIN entry gets focus after the page appears, when the grid is
 * tapped, or when the view model runs its keyboard command.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security
{
    public partial class UpdatePinCodeStep1 : ContentPage
    {
        /// <summary>
        /// Same instance is the page's BindingContext, so commands set on it here are reachable
        /// from XAML bindings.
        /// </summary>
        private VMUpdatePinCodeStep1 vmUpdatePinCodeStep1;

        /// <summary>
        /// Constructeur
        /// </summary>
        public UpdatePinCodeStep1()
        {
            this.InitializeComponent();

            if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
            {
                // Phones keep the page's default background.
                BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
            }

            // build ViewModel TitleBar datas
            PageViewModel.TitleBarDTO vmTitleBar = new PageViewModel.TitleBarDTO
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("UpdatePinCodeStep1", "UpdatePinCodeStep1_Title")
            };

            // datacontext
            vmUpdatePinCodeStep1 = new VMUpdatePinCodeStep1(Navigation, this, vmTitleBar);
            
            // Set after the view model is built, so the view model's constructor cannot use this
            // command yet.
            vmUpdatePinCodeStep1.ShowKeyboardCommand = new Command(() => PinEntry.Focus());

            this.BindingContext = vmUpdatePinCodeStep1;
            // Because this is subscribed in the constructor, focus is requested on every
            // appearance, including returning from another page.
            this.Appearing += UpdatePinCodeStep1_Appearing;
        }
        
        #region events
        /// <summary>
        /// Gère le focus sur le keyboard quand on affiche la page
        /// </summary>
        private void UpdatePinCodeStep1_Appearing(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Returning false stops the timer, so the 300 ms delayed focus happens once per
                // appearance.
                Device.StartTimer(TimeSpan.FromMilliseconds(300), () =>
                {
                    PinEntry.Focus();
                    return false;
                });
            });
        }
        #endregion
       
        #region Action
        /// <summary>
        /// Gère le focus sur le keyboard quand un user tap sur la grid
        /// </summary>
        private void RatingGrid_Tapped(object sender, EventArgs e)
        {
            PinEntry.Focus();
        }
        #endregion

    }
}
