/*
 * Exposes a caller-supplied dictionary of translated texts, keyed by string, for a consent
 * disclaimer popup to bind to. The constructor stores the given dictionary reference through the
 * Translations setter and keeps nothing from the navigation argument.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using System.Collections.Generic;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.Consent
{
    public class VMConsentDisclaimerPopup : BaseViewModel
    {
        private Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public VMConsentDisclaimerPopup(INavigation navigation, Dictionary<string, string> translations)
        {
            Translations = translations;
        }
    }
}
