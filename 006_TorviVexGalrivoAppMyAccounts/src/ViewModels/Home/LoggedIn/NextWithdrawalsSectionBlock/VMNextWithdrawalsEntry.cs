/*
 * One withdrawal line inside a date block: product name, formatted amount and detail text, all
 * prepared as strings by the section view model.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.NextWithdrawalsSectionBlock;
public class VMNextWithdrawalsEntry : BaseViewModel
{
    private string mProductName;
    public string ProductName
    {
        get => mProductName;
        set => SetProperty(ref mProductName, value);
    }

    private string mAmount;
    public string Amount
    {
        get => mAmount;
        set => SetProperty(ref mAmount, value);
    }

    private string mProductDetail;
    public string ProductDetail
    {
        get => mProductDetail;
        set => SetProperty(ref mProductDetail, value);
    }

    /// <summary>
    /// The section sets this to true only on the final entry of each block, after all entries are
    /// grouped.
    /// </summary>
    private bool mIsLastItem;
    public bool IsLastItem
    {
        get => mIsLastItem;
        set => SetProperty(ref mIsLastItem, value);
    }
}
