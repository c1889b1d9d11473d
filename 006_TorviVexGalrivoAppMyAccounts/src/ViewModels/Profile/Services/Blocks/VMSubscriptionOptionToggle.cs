/*
 * Backs a bank subscription toggle that sends the change to the server as soon as the user flips
 * it. When the setter sees a value that differs from the one given at construction, it disables
 * the toggle, shows the info text and runs TapCommand. That command posts SUBSCRIBE or UNSUBSCRIBE
 * through the bank subscriptions service and hands the response to ResponseHelper.
 */
using CommunityToolkit.Maui.Core.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.Communications;
using Microsoft.Extensions.DependencyInjection;
using System.Windows.Input;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Blocks
{
    /// <summary>
    /// VMSubscriptionOptionToggle View Model
    /// </summary>
    public class VMSubscriptionOptionToggle : VMServiceOptionBase
    {
        #region Attribs

        #region BusinessAttributes

        /// <summary>
        /// Value received at construction; the setter compares against it to detect a real change
        /// by the user.
        /// </summary>
        private bool mOriginalSubscription;
        private bool mIsSubscribed;

        #endregion

        #region DesignAttributes

        private bool mIsEnabled;
        private bool mIsInfoTextVisible;
        
        #endregion

        #endregion

        #region Constructors

        public VMSubscriptionOptionToggle(INavigation navigation, Page page, Dictionary<string, string> translations, bool isSubscribed, bool isEnabled)
            : base(navigation, page, translations)
        {
            mOriginalSubscription = isSubscribed;
            IsEnabled = isEnabled;
            // The info text is shown exactly when the toggle is disabled.
            if (!isEnabled)
                IsInfoTextVisible = true;
            else IsInfoTextVisible = false;
            Translations = translations;
            // This value equals mOriginalSubscription here, so the setter does not reach
            // TapCommand, which is only built on the next line.
            IsSubscribed = isSubscribed;
            SetCommands();
        }
        #endregion
        #region Commands

        /// <summary>
        /// Sets the commands.
        /// </summary>
        private void SetCommands()
        {
            TapCommand = new Command(async () => await ExecuteUpdateSubscription());
        }

        /// <summary>
        /// Executes the tap command.
        /// </summary>
        private async Task ExecuteUpdateSubscription()
        {
            // Reads the field the setter has already updated; for example, switching from off to
            // on sends SUBSCRIBE.
            var subscriptionValue = mIsSubscribed ? "SUBSCRIBE" : "UNSUBSCRIBE";
            var request = new UpdateBankSubscriptionRequest
            {
                SubscriptionValue = subscriptionValue
            };
            
            var res = await App.CurrentApp.Handler.MauiContext.Services.GetService<IBankSubscriptionsService>().UpdateBankSubscriptionAsync(request);

            await ResponseHelper.ProcessResponseAsync(res, Navigation);
        }

        #endregion

        #region Properties

        public bool IsEnabled
        {
            get => mIsEnabled;
            set => SetProperty(ref mIsEnabled, value);
        }

        public bool IsInfoTextVisible
        {
            get => mIsInfoTextVisible;
            set => SetProperty(ref mIsInfoTextVisible, value);
        }

        public bool IsSubscribed
        {
            get => mIsSubscribed;
            set
            {
                SetProperty(ref mIsSubscribed, value);
                // Compared with the construction value, not the previous one. The toggle is
                // disabled right away, so the view cannot start a second change.
                if (mIsSubscribed != mOriginalSubscription)
                {
                    IsEnabled = false;
                    IsInfoTextVisible = true;
                    TapCommand.Execute(null);
                }
            }
        }

        public ICommand TapCommand
        {
            get;
            set;
        }

        #endregion
    }
}
