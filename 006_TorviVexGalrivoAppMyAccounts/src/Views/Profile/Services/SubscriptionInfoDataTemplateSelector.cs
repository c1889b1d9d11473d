/*
 * Chooses the DataTemplate used to render each profile service option by testing the bound item's
 * view-model type and returning the template property paired with it. The template properties are
 * assigned from outside before items are rendered. The selector holds no other state.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services;

using Microsoft.Maui.Controls;
using ViewModels.Profile.Services;
using ViewModels.Profile.Services.Blocks;
using ViewModels.Profile.Services.Blocks.StrongAuthentication;

internal class SubscriptionInfoDataTemplateSelector : DataTemplateSelector
{
    /// <summary>
    /// Each template starts as null, so a template that is never assigned is handed out as null for
    /// its matching items.
    /// </summary>
    public DataTemplate SubscriptionOptionClickable { get; set; } = null!;
    public DataTemplate SubscriptionOptionNotClickable { get; set; } = null!;
    public DataTemplate SubscriptionOptionToggle { get; set; } = null!;
    public DataTemplate AntiphisingOption { get; set; } = null!;
    public DataTemplate FingerprintActivationOption { get; set; } = null!;
    public DataTemplate ExpensesOptionClickable { get; set; } = null!;
    public DataTemplate ExpensesOptionToggle { get; set; } = null!;
    public DataTemplate UpdatePinOption { get; set; } = null!;
    public DataTemplate UpdatePhoneNumberOption { get; set; } = null!;
    public DataTemplate ChangeConnectionPasswordOption { get; set; } = null!;
    public DataTemplate AccountAccessOptionClickable { get; set; } = null!;

    /// <summary>
    /// The checks run in order and the first match wins. If one view-model type derives from
    /// another, the derived type must be tested earlier or it is never reached.
    /// </summary>
    protected override DataTemplate OnSelectTemplate(object? item, BindableObject container)
    {
        if (item is VMSubscriptionOptionClickable)
            return SubscriptionOptionClickable;

        if (item is VMSubscriptionOptionNotClickable)
            return SubscriptionOptionNotClickable;

        if (item is VMSubscriptionOptionToggle)
            return SubscriptionOptionToggle;

        if (item is VMAntiphisingOption)
            return AntiphisingOption;

        if (item is VMFingerprintActivationOption)
            return FingerprintActivationOption;

        if (item is VMExpensesOptionClickable)
            return ExpensesOptionClickable;

        if (item is VMExpensesOptionToggle)
            return ExpensesOptionToggle;

        if (item is VMChangeConnectionPasswordOption)
            return ChangeConnectionPasswordOption;

        // StrongAuthentication

        if (item is VMUpdatePinOption)
            return UpdatePinOption;

        if (item is VMUpdatePhoneNumberOption)
            return UpdatePhoneNumberOption;

        if (item is VMAccountAccessOptionClickable)
            return AccountAccessOptionClickable;

        // Reached for a null item, because is fails on null, and for any unlisted type. The caller
        // receives null even though the return type is not nullable.
        return null!;
    }
}
