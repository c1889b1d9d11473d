/*
 * Backs the anti-phishing option block. A tap first reports the action to two analytics channels:
 * App Center, and the AT Internet tracker resolved from the MAUI service container. Only after
 * both calls does it push the AntiPhising page, without animation.
 */
using CommunityToolkit.Maui.Core.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.Extensions.DependencyInjection;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Antiphising;
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Blocks
{
    /// <summary>
    /// VMAntiphisingOption View Model
    /// </summary>
    public class VMAntiphisingOption : VMServiceOptionBase
    {
        #region Constructors

        public VMAntiphisingOption(INavigation navigation, Page page, Dictionary<string, string> translations)
            : base(navigation, page, translations)
        {
            SetCommands();
        }
        #endregion
        #region Commands

        /// <summary>
        /// Sets the commands.
        /// </summary>
        private void SetCommands()
        {
            TapCommand = new Command(async () => await ExecuteNavigateAntiPhisingPage());
        }

        /// <summary>
        /// Execute the tap command.
        /// </summary>
        private async Task ExecuteNavigateAntiPhisingPage()
        {
            // The event name is the runtime type's full name, so a subclass would report under its
            // own name. The properties label the action and the button.
            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "anti-phishing" } });

            // Sends the same tap as an AT Internet event on the profile services tag, with
            // Navigate as the gesture and the button label as text.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_SERVICES_EVENT, GestureAction.Navigate, "anti-phishing");
            await Navigation.PushAsync(new AntiPhising(), false);
        }

        #endregion



        #region Properties

        /// <summary>
        /// Gets/sets the tap command
        /// </summary>
        public ICommand TapCommand { get; set; }

        #endregion
    }
}
