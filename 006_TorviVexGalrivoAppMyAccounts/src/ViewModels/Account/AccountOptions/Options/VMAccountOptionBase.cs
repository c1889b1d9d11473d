/*
 * Serves as the common base for the account option entries, setting the heading colour, warning
 * picture and description from the disabled flag at construction. The two constructors do the same
 * work and differ only in the title-bar data handed to PageViewModel. The subclasses shown here
 * fill in TapCommand.
 */
using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options
{
    public class VMAccountOptionBase : PageViewModel
    {
        public VMAccountOptionBase(INavigation navigation, Page page, Dictionary<string, string> translations, List<Card> cards, bool isDisabled, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            Translations = translations;
            IsDisabled = isDisabled;
            if (isDisabled)
            {
                // The colour comes from the application's resource dictionary; a missing key or a
                // value that is not a Color makes construction throw.
                HeadingTextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["slateGrey"];
                ImagePath = "picto_gry_trianglexclamation";
                // On the enabled path ImagePath and Description stay null, so only disabled
                // options carry the warning picture and text.
                Description = Translations["AccountOptions_ServiceDisabled_Description_v2"];
            }
            else
            {
                HeadingTextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["black"];
            }
        }

        public VMAccountOptionBase(INavigation navigation, Page page, Dictionary<string, string> translations, bool isDisabled)
            : base(navigation, page, new TitleBarDTO())
        {
            Translations = translations;
            IsDisabled = isDisabled;
            if (isDisabled)
            {
                HeadingTextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["slateGrey"];
                ImagePath = "picto_gry_trianglexclamation";
                Description = Translations["AccountOptions_ServiceDisabled_Description_v2"];
            }
            else
            {
                HeadingTextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["black"];
            }
        }

        /// <summary>
        /// These are plain auto-properties, so assigning them after construction raises no change
        /// notification from this class.
        /// </summary>
        public Dictionary<string, string> Translations { get; set; }
        public ICommand TapCommand { get; set; }
        public bool IsDisabled { get; set; }
        public Color HeadingTextColor { get; set; }
        public string ImagePath { get; set; }
        public string Description { get; set; }
    }
}
