/*
 * Backs the block that leads to changing the sign-in secret, which is either a password or an
 * access code depending on the isEmail flag. The constructor uses the same flag to pick the
 * heading from the translations and a masked placeholder. The tap command checks IsEmail when it
 * runs and opens the matching first-step page.
 */
using CommunityToolkit.Maui.Core.Extensions;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Views;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Blocks
{
    /// <summary>
    /// VMChangeConnectionPasswordOption View Model
    /// </summary>
    public class VMChangeConnectionPasswordOption : VMServiceOptionBase
    {
        #region Attribs

        private bool mIsEmail;

        private string mBlockHeading;
        private string mBlockDescription;

        #endregion

        #region Constructors

        public VMChangeConnectionPasswordOption(INavigation navigation, Page page, Dictionary<string, string> translations, bool isEmail)
            : base(navigation, page, translations)
        {
            Translations = translations;
            // Both keys must exist in translations or the indexer throws. Email accounts get the
            // password label; all others get the access code label.
            BlockHeading = isEmail ? Translations["SecurityPreferences_Label_Password"] : Translations["SecurityPreferences_Label_AccessCode"];
            // The bullets only stand in for a hidden value. A password shows eight, grouped six
            // and two with a non-breaking space so the groups do not wrap apart; an access code
            // shows five.
            BlockDescription = isEmail ? "• • • • • •\u00A0• •" : "• • • • •";

            SetCommands();

            // Set after the command is built. The order does not matter, because the command reads
            // IsEmail only when it runs.
            IsEmail = isEmail;
        }
        #endregion
        #region Commands

        /// <summary>
        /// Sets the commands.
        /// </summary>
        private void SetCommands()
        {
            TapCommand = new Command(async () => await ExecuteGotoUpdatePasswordPage());
        }

        /// <summary>
        /// Execute the goto update password command.
        /// </summary>
        private async Task ExecuteGotoUpdatePasswordPage()
        {
            if (IsEmail)
            {
                await Navigation.PushAsync(new ChangeConnectionPasswordStep1(), false);
            }
            else
                await Navigation.PushAsync(new ChangeConnectionAccessCodeStep1(), false);
        }

        #endregion

        #region Properties

        public bool IsEmail
        {
            get => mIsEmail;
            set => SetProperty(ref mIsEmail, value);
        }

        public string BlockHeading
        {
            get => mBlockHeading;
            set => SetProperty(ref mBlockHeading, value);
        }

        public string BlockDescription
        {
            get => mBlockDescription;
            set => SetProperty(ref mBlockDescription, value);
        }

        /// <summary>
        /// Gets/sets the tap command
        /// </summary>
        public ICommand TapCommand { get; set; }

        #endregion
    }
}
