/*
 * Backs the option block for changing the PIN. The constructor wires TapCommand, and running it
 * pushes UpdatePinCodeStep1 onto the navigation stack without animation. The class holds no state
 * beyond that command.
 */
using CommunityToolkit.Maui.Core.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Blocks.StrongAuthentication
{
    /// <summary>
    /// VMUpdatePinOption View Model
    /// </summary>
    public class VMUpdatePinOption : VMServiceOptionBase
    {

        #region Constructors

        public VMUpdatePinOption(INavigation navigation, Page page, Dictionary<string, string> translations)
            : base(navigation, page, translations)
        {
            // Commands are built in the constructor, so TapCommand is already set when the view
            // binds to it.
            SetCommands();
        }
        #endregion
        #region Commands

        /// <summary>
        /// Sets the commands.
        /// </summary>
        private void SetCommands()
        {
            TapCommand = new Command(async () => await ExecuteStartUpdatePinProcess());
        }

        /// <summary>
        /// Executes the start update pin process.
        /// </summary>
        private async Task ExecuteStartUpdatePinProcess()
        {
            // A new step page is created on every tap, so repeated taps push separate instances.
            await Navigation.PushAsync(new UpdatePinCodeStep1(), false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets/sets the tap command
        /// </summary>
        public ICommand TapCommand
        {
            get;
            set;
        }

        #endregion
    }
}
