using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferOfAvailable
{
    /// <summary>
    /// First step of moving credit from in-store payment to the transfer reserve: the step of
    /// VMStep1Decrement in the other direction (its page's translations and tags, the in-store to
    /// reserve maximum, and Step2 as an increment).
    /// </summary>
    public class VMStep1Increment : VMStep1Decrement
    {
        public VMStep1Increment(Microsoft.Maui.Controls.INavigation navigation,
                            Microsoft.Maui.Controls.Page page,
                            RevolvingAccount account,
                            TitleBarDTO titleBarInfo,
                            bool isFromVPlus,
                            string rateScaleCode) : base(navigation, page, account, titleBarInfo, isFromVPlus, rateScaleCode, true)
        {
        }
    }
}
