/*
 * Displays a masked phone number on a strong-authentication option block and, on tap, opens the
 * first step of the phone update flow. The constructor keeps two copies of the number: a masked
 * one bound to the view through PhoneNumber, and the raw one kept privately, which is the one
 * handed to UpdatePhoneNumberStep1.
 */
using CommunityToolkit.Maui.Core.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;
using System.Collections.Generic;
using System.Windows.Input;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Blocks.StrongAuthentication
{
    /// <summary>
    /// VMUpdatePhoneNumberOption View Model
    /// </summary>
    public class VMUpdatePhoneNumberOption : VMServiceOptionBase
    {
        #region Attribs

        /// <summary>
        /// Unmasked number, never shown in the view; it is passed on to the update page.
        /// </summary>
        private string mNonMaskedPhone;

        private string mPhoneNumber;

        #endregion
        #region Constructors

        public VMUpdatePhoneNumberOption(INavigation navigation, Page page, Dictionary<string, string> translations, string phoneNumber)
            : base(navigation, page, translations)
        {
            PhoneNumber = StringOperations.MaskPhoneNumber(phoneNumber);
            mNonMaskedPhone = phoneNumber;
            SetCommands();
        }
        #endregion
        #region Commands

        /// <summary>
        /// Sets the commands.
        /// </summary>
        private void SetCommands()
        {
            TapCommand = new Command(async () => await ExecuteStartUpdatePhoneProcess());
        }

        /// <summary>
        /// Executes the start update phone process command.
        /// </summary>
        private async Task ExecuteStartUpdatePhoneProcess()
        {
            // The second argument turns off the push animation. The next page receives the full
            // number rather than the masked display value.
            await Navigation.PushAsync(new UpdatePhoneNumberStep1(mNonMaskedPhone), false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Masked form shown in the view; setting it raises a change notification through
        /// SetProperty.
        /// </summary>
        public string PhoneNumber
        {
            get => mPhoneNumber;
            set => SetProperty(ref mPhoneNumber, value);
        }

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
