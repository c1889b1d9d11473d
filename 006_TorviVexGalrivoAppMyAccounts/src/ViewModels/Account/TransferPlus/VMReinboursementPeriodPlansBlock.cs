using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferPlus;

/// <summary>
/// Class used to display reinboursement period bloc
/// </summary>
public class VMReinboursementPeriodPlansBlock : BaseViewModel
{
    /// <summary>
    /// Reinboursement period
    /// </summary>
    private string mReinboursementPeriod;

    /// <summary>
    /// Reinboursement amount
    /// </summary>
    private string mReinboursementAmount;

    /// <summary>
    /// Indicates that it's first element.
    /// </summary>
    private bool mIsFirstElement;

    /// <summary>
    /// Gets or sets the ReinboursementPeriod
    /// </summary>
    /// <value>
    /// The ReinboursementPeriod
    /// </value>
    public string ReinboursementPeriod
    {
        // Period text is stored as already formatted for display.
        get => mReinboursementPeriod;
        set => SetProperty(ref mReinboursementPeriod, value);
    }

    /// <summary>
    /// Gets or sets the ReinboursementAmount.
    /// </summary>
    /// <value>
    /// The ReinboursementAmount.
    /// </value>
    public string ReinboursementAmount
    {
        // Amount text is stored as a string, so any formatting is done before it is set.
        get => mReinboursementAmount;
        set => SetProperty(ref mReinboursementAmount, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether it's the first Element.
    /// </summary>
    /// <value>
    /// The first Element.
    /// </value>
    public bool IsFirstElement
    {
        // Lets the view style the first block of the list apart from the others.
        get => mIsFirstElement;
        set => SetProperty(ref mIsFirstElement, value);
    }
}
