/*
 * Keeps at most one expander open: each call collapses every child of expandableItemsList except
 * the sender.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Shared;

public partial class UnpaidSituation : StackLayout
{
    public UnpaidSituation()
    {
        InitializeComponent();
    }

    void Expander_Tapped(object sender, EventArgs e)
    {
        foreach (var child in expandableItemsList.Children)
        {
            // Every child is assumed to be a toolkit Expander; any other child type makes this
            // cast throw.
            var otherExpander = (CommunityToolkit.Maui.Views.Expander)child;
            if (otherExpander != sender)
            {
                otherExpander.IsExpanded = false;
            }
        }
    }
}
