/*
 * Chooses the display template for each account info view model by testing the item's runtime type
 * against a fixed chain of view model classes. Its nine template properties are assigned by the
 * selector's owner beforehand, and any left unassigned yields null.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;

public class AccountInfoDataTemplateSelector : DataTemplateSelector {
    public DataTemplate Availability { get; set; }
    public DataTemplate Outstanding { get; set; }
    public DataTemplate RCPRevolving { get; set; }
    public DataTemplate RCDRevolving { get; set; }
    public DataTemplate Loan { get; set; }
    public DataTemplate Jackpot { get; set; }
    public DataTemplate UnpaidSituation { get; set; }
    public DataTemplate AvanceArgent { get; set; }
    public DataTemplate TCC { get; set; }

    /// <summary>
    /// Tests run in order and the first match wins, so an item matching more than one listed type
    /// gets the earliest template.
    /// </summary>
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container) {

        if (item is VMAvailability) {
            return Availability;
        } else if (item is VMOutstanding) {
            return Outstanding;
        } else if (item is VMRCDRevolving) {
            return RCDRevolving;
        } else if (item is VMRCPRevolving) {
            return RCPRevolving;
        } else if (item is VMLoan) {
            return Loan;
        } else if (item is VMJackpot) {
            return Jackpot;
        } else if (item is VMUnpaidSituation) {
            return UnpaidSituation;
        } else if (item is VMAvanceArgent) {
            return AvanceArgent;
        } else if (item is VMTCC) {
            return TCC;
        }
        // Unmatched or null items return null.
        return default;
    }
}
