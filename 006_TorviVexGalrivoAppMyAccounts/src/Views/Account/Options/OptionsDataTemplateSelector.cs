/*
 * Chooses the display template for an account-option view model by testing the item's runtime type
 * against a fixed series of type checks and returning the matching template property. The template
 * properties are assigned by whichever markup declares the selector, and any property left
 * unassigned makes its case return null.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options.Contactless;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options;

public class OptionsDataTemplateSelector : DataTemplateSelector
{
    public DataTemplate Contactless { get; set; }
    public DataTemplate Opposition { get; set; }
    public DataTemplate ThreeDSecure { get; set; }
    public DataTemplate Debit { get; set; }
    public DataTemplate InternetPayment { get; set; }
    public DataTemplate LockUnlockCard { get; set; }
    public DataTemplate ActivateCard { get; set; }
    public DataTemplate DisplayPin { get; set; }
    public DataTemplate DebitV2 { get; set; }
    public DataTemplate LyfPay { get; set; }

    /// <summary>
    /// The container is ignored, so the choice depends only on the item; checks run top to bottom
    /// and the first match wins, so an item matching several types gets the earliest template.
    /// </summary>
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        if (item is VMContactless)
        {
            return Contactless;
        }
        if (item is VMOpposition)
        {
            return Opposition;
        }
        if (item is VM3DSecure)
        {
            return ThreeDSecure;
        }
        if (item is VMDebit)
        {
            return Debit;
        }
        if (item is VMInternetPayment)
        {
            return InternetPayment;
        }
        if (item is VMLockUnlockCard)
        {
            return LockUnlockCard;
        }
        if (item is VMActivateCard)
        {
            return ActivateCard;
        }
        if (item is VMDisplayPin)
        {
            return DisplayPin;
        }
        if (item is VMDebitV2)
        {
            return DebitV2;
        }
        if (item is VMLyfPay)
        {
            return LyfPay;
        }

        // A null item or any type not listed above ends up here.
        return null;
    }
}
