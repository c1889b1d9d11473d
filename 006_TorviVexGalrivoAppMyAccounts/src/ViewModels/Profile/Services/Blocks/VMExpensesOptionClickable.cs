/*
 * Backs the clickable expenses block, whose tap opens the ContactInfo page. On iOS the constructor
 * prepends an HTML viewport meta tag to the ProfileServices_Label_ExpensesInfo2 text, so it
 * renders at device width without zooming past scale 1. HasEmail is exposed for the view to bind
 * to.
 */
using CommunityToolkit.Maui.Core.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts;
using Microsoft.Maui.Devices;
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Blocks
{
    /// <summary>
    /// VMExpensesOptionClickable View Model
    /// </summary>
    public class VMExpensesOptionClickable : VMServiceOptionBase
    {
        #region Attribs

        private bool mHasEmail;
        #endregion
        #region Constructors
        public VMExpensesOptionClickable(INavigation navigation, Page page, Dictionary<string, string> translations, bool hasEmail)
            : base(navigation, page, translations)
        {
            // The dictionary is edited in place, so the caller and anything else holding the same
            // dictionary see the prefixed text. The key must already exist or the indexer throws.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
                translations["ProfileServices_Label_ExpensesInfo2"] = translations["ProfileServices_Label_ExpensesInfo2"].Insert(0, "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
            Translations = translations;
            SetCommands();

            // Stored only for binding; nothing in this class reads it.
            HasEmail = hasEmail;
        }
        #endregion
        #region Commands

        /// <summary>
        /// Sets the commands.
        /// </summary>
        private void SetCommands()
        {
            TapCommand = new Command(async () => await ExecuteGotoContactInfoPage());
        }

        /// <summary>
        /// Executes the goto contact info page command.
        /// </summary>
        private async System.Threading.Tasks.Task ExecuteGotoContactInfoPage()
        {
            // No animation; a fresh ContactInfo page is created on each tap.
            await Navigation.PushAsync(new ContactInfo(), false);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Has the user an associated email
        /// </summary>
        public bool HasEmail
        {
            get => mHasEmail;
            set => SetProperty(ref mHasEmail, value);
        }


        /// <summary>
        /// Gets/sets the tap command
        /// </summary>
        public ICommand TapCommand { get; set; }

        #endregion
    }
}
