/*
 * Exposes whether the current user is subscribed to the expenses service. The value is read once
 * in the constructor from the session service and is not refreshed afterwards.
 */
using CommunityToolkit.Maui.Core.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Blocks
{
    /// <summary>
    /// VMExpensesOptionToggle View Model
    /// </summary>
    public class VMExpensesOptionToggle : VMServiceOptionBase
    {
        #region Attribs
        private bool mIsSubscribed;
        #endregion
        #region Constructors

        public VMExpensesOptionToggle(INavigation navigation, Page page, Dictionary<string, string> translations)
            : base(navigation, page, translations)
        {
            Translations = translations;
            // CurrentUser and Customer are dereferenced without checks, so a session with a loaded
            // user is a precondition.
            var status = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser.Customer.MonPointDepensesSubscription?.StatusCode;
            // Only the exact status SUBSCRIBED gives true. A missing subscription makes the
            // null-conditional return null, which also gives false.
            IsSubscribed = status == "SUBSCRIBED" ? true : false;
        }
        #endregion
        #region Properties

        public bool IsSubscribed
        {
            get => mIsSubscribed;
            set => SetProperty(ref mIsSubscribed, value);
        }

        #endregion
    }
}
