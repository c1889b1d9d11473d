/*
 * Builds a page for choosing a card to lock or unlock, with its title translated from the page's
 * translation group and a key picked by the lock flag. All other state and behaviour go to the
 * view model set as binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.LockUnlock;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Num.LockUnlock
{
    public partial class CardChoice : ContentPage
    {
        private const string CARD_CHOICE_PAGE = "LockUnlock_CardChoice";

        public CardChoice(CardOption cardOption, bool isLocked)
        {
            InitializeComponent();

            // A true isLocked selects the lock-card title key; false selects the unlock-card one.
            var label = isLocked? "LockUnlock_CardChoice_Label_LockCard_Title": "LockUnlock_CardChoice_Label_UnlockCard_Title";
            var titleBarDTO = new PageViewModel.TitleBarDTO()
            {
                HasBackButton = false,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(CARD_CHOICE_PAGE, label)
            };

            // The view model gets this page's navigation and the page itself along with the card
            // option and title bar data.
            this.BindingContext = new VMCardChoice(Navigation, this, cardOption, isLocked, titleBarDTO);
        }
    }
}
