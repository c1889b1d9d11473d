/*
 * Maps card category codes and card type codes to images and labels by parsing JSON mapping arrays
 * stored in translations. It also runs the PIN display error flow. GoToPinError shows a generic
 * error page, and that page's command runs ExecuteReturnAsync. ExecuteReturnAsync records tracking
 * events, then navigates depending on whether a contract is in session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.AppCenter.Analytics;

namespace TorviVex.Galrivo.App.MyAccounts.Helpers
{
    public static class CardsHelper
    {
        public static string GetImage(string categoryCode)
        {
            // The mapping is parsed afresh on each call, and codes are compared with exact,
            // case-sensitive string equality.
            foreach (JObject category in JArray.Parse(App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("Global", "Global_Mapping_Cards")))
            {
                if (category["cat_code"].ToString() == categoryCode)
                {
                    // An absolute img_path is used as given, while a relative one such as
                    // "cards/gold.png" becomes RepositoryPath followed by that path.
                    if (Uri.IsWellFormedUriString(category["img_path"].ToString(), UriKind.Absolute))
                    {
                        return category["img_path"].ToString();
                    }
                    else
                    {
                        return App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.IConfigurationService>().Configuration.APIs.RepositoryPath + category["img_path"].ToString();
                    }
                }
            }

            // A code with no match falls back to a bundled image name.
            return "picto_grn_prod_rcp";
        }

        public static string GetLabel(string categoryCode)
        {
            foreach (JObject category in JArray.Parse(App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("Global", "Global_Mapping_Cards")))
            {
                if (category["cat_code"].ToString() == categoryCode)
                {
                    return category["label"].ToString();
                }
            }

            // A code with no match returns the code itself as the label.
            return categoryCode;
        }

        public static string GetFollowupCardLabel(string cardCode)
        {
            // Uses the card-type mapping, which is keyed by bank_card_type_code rather than
            // cat_code.
            foreach (JObject category in JArray.Parse(App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("Global", "Global_Mapping_CardTypes")))
            {
                if (category["bank_card_type_code"].ToString() == cardCode)
                {
                    return category["label"].ToString();
                }
            }

            return cardCode;
        }

        public static List<string> GetTopDistinctCardCodes(List<Card> cards, int top)
        {
            // Duplicates are removed before taking, so the codes A, B, A, C with top 2 give A and
            // B.
            return cards.Select(c => c.CategoryCode).Distinct().Take(top).ToList();
        }

        public static async Task GoToPinError(Microsoft.Maui.Controls.INavigation navigation, Model.Web.Products.GetEncryptedPinResponse res, string originalClassName)
        {
            Dictionary<string, string> pageTranslationsDictionary = await App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetPageTranslationsDictionaryAsync("DisplayPin_Error");
            // Only a RedirectionUrl of "CardPinDisplayError_403" selects the 403 message; a null
            // response or any other value gets the generic message.
            string message = res?.RedirectionUrl == "CardPinDisplayError_403" ? pageTranslationsDictionary["DisplayPin_Error_Label_403Message"] : pageTranslationsDictionary["DisplayPin_Error_Label_GenericMessage"];

            // The command wraps the return flow so the error page can run it, and it captures the
            // navigation and the caller's class name.
            Command retour = new Command(async () =>
            {
                await ExecuteReturnAsync(originalClassName, navigation);
            });
            await navigation.PushAsync(new GenericError(retour, message, pageTranslationsDictionary["DisplayPin_Error_Label_Title"], "", pageTranslationsDictionary["DisplayPin_Error_Button_Finish"]));
        }

        private static async Task ExecuteReturnAsync(string originalClassName, Microsoft.Maui.Controls.INavigation navigation)
        {
            Analytics.TrackEvent(originalClassName, new Dictionary<string, string>()
            {
                { "ACTION", "Navigate" }, { "BUTTON", "terminer" }
            });
            // The AT Internet tag is sent through null-conditional access, so a missing handler or
            // context skips it instead of throwing.
            App.CurrentApp.Handler?.MauiContext?.Services.GetService<Services.Tracking.IATInternetTracker>().SendEventTag(ATInternetTags.NUM_DISPLAYPIN_ERROR_RETOUR_CLICK, Services.Tracking.GestureAction.Navigate, "terminer");
            
            // With a contract in session the user goes to the options page; otherwise the user
            // goes to the dashboard with empty arguments.
            if (App.CurrentApp.Handler?.MauiContext?.Services.GetService<Model.Common.ISessionService>().CurrentContract != null)
            {
                await navigation.PushAsync(new Views.Account.Options.Options(null));
            }
            else
            {
                await navigation.PushAsync(new Views.Home.Dashboard("", ""));
            }
        }
    }
}
