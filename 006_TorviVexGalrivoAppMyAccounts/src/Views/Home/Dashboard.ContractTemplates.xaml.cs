/*
 * Keeps one DataTemplate per contract card kind on the Dashboard page. Each template wraps a
 * factory lambda, so every time it creates content it builds a new card instance rather than
 * sharing one view.
 */
using TorviVex.Galrivo.App.MyAccounts.Views.Home.LoggedIn.MiniCardsTemplates;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home
{
    public partial class Dashboard : ContentPage
    {
        /// <summary>
        /// These fields are readonly and set when the page is constructed, so the same template
        /// objects last for the page's lifetime.
        /// </summary>
        private readonly DataTemplate rcpContractTemplate = new DataTemplate(() => new RCPContractCard());

        private readonly DataTemplate rcdContractTemplate = new DataTemplate(() => new RCDContractCard());

        private readonly DataTemplate fpfinContractTemplate = new DataTemplate(() => new FPFINContractCard());

        private readonly DataTemplate gmpContractTemplate = new DataTemplate(() => new GMPContractCard());

        private readonly DataTemplate ppContractTemplate = new DataTemplate(() => new PPContractCard());

        private readonly DataTemplate gxmContractTemplate = new DataTemplate(() => new GXMContractCard());

        /// <summary>
        /// Unpaid and unavailable contracts get their own card templates, separate from the
        /// templates named after a contract kind.
        /// </summary>
        private readonly DataTemplate unpaidContractTemplate = new DataTemplate(() => new UnpaidContractCard());

        private readonly DataTemplate unavailableContractTemplate = new DataTemplate(() => new UnavailableContractCard());
    }
}
