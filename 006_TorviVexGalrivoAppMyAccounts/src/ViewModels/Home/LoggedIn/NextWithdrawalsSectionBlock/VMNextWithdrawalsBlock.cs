/*
 * View model for one date group in the next-withdrawals timeline. It holds a dated header, the
 * days-remaining text, the entries due that day, and layout values such as offsets, heights and
 * text width, which the section view model computes and assigns. Tapping runs
 * NextWithdrawalSelectedCommand. The command flips IsSelected, sends a dashboard tracking event
 * only when the block becomes selected, and raises isSelectionChanged. The section uses that event
 * to deselect other blocks and adjust the blocks that follow.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.NextWithdrawalsSectionBlock;
public class VMNextWithdrawalsBlock : BaseViewModel
{
    /// <summary>
    /// Raised after every toggle, with this block as sender and null args. It is invoked directly,
    /// so a handler must be attached before the command runs; the section view model attaches one
    /// to each block it builds.
    /// </summary>
    public event EventHandler isSelectionChanged;

    private double mCardHeight;
    public double CardHeight
    {
        get => mCardHeight;
        set => SetProperty(ref mCardHeight, value);
    }

    private string mInstallmentDate;
    public string InstallmentDate
    {
        get => mInstallmentDate;
        set => SetProperty(ref mInstallmentDate, value);
    }

    private string mDaysRemaining;
    public string DaysRemaining
    {
        get => mDaysRemaining;
        set => SetProperty(ref mDaysRemaining, value);
    }

    private ObservableCollection<VMNextWithdrawalsEntry> mNextWithdrawalsEntries;
    public ObservableCollection<VMNextWithdrawalsEntry> NextWithdrawalsEntries
    {
        get => mNextWithdrawalsEntries;
        set => SetPropertyValue(ref mNextWithdrawalsEntries, value);
    }

    /// <summary>
    /// Position of the block in date order, starting at 0. The section uses it as the block's
    /// identity for selection and to find the blocks that follow.
    /// </summary>
    private int mOrder;
    public int Order
    {
        get => mOrder;
        set => SetProperty(ref mOrder, value);
    }

    /// <summary>
    /// The section sets 300 normally and 1 for blocks just below an expanded selected block.
    /// </summary>
    private int mTextWidth;
    public int TextWidth
    {
        get => mTextWidth;
        set => SetProperty(ref mTextWidth, value);
    }

    private int mWithdrawalFrameHeight;
    public int WithdrawalFrameHeight
    {
        get => mWithdrawalFrameHeight;
        set => SetProperty(ref mWithdrawalFrameHeight, value);
    }

    private bool mIsSelected;
    public bool IsSelected
    {
        get => mIsSelected;
        set => SetProperty(ref mIsSelected, value);
    }

    public Dictionary<string, string> Translations { get; set; }

    private int mYlocation;
    public int YLocation
    {
        get => mYlocation;
        set => SetProperty(ref mYlocation, value);
    }

    private Thickness mItemLocation;
    public Thickness ItemLocation
    {
        get => mItemLocation;
        set => SetProperty(ref mItemLocation, value);
    }

    private Thickness mItemPermLocation;
    public Thickness ItemPermLocation
    {
        get => mItemPermLocation;
        set => SetProperty(ref mItemPermLocation, value);
    }

    private ICommand mNextWithdrawalSelectedCommand;
    public ICommand NextWithdrawalSelectedCommand
    {
        get => mNextWithdrawalSelectedCommand;
        set => SetProperty(ref mNextWithdrawalSelectedCommand, value);
    }

    private Thickness mCardLocation;
    public Thickness CardLocation
    {
        get => mCardLocation;
        set => SetProperty(ref mCardLocation, value);
    }


    /// <summary>
    /// Only this constructor creates the selection command.
    /// </summary>
    public VMNextWithdrawalsBlock(Dictionary<string, string> translations)
    {
        Translations = translations;
        SetCommands();
    }
    /// <summary>
    /// Leaves the command and Translations unset. The section uses instances made this way as
    /// placeholders before a real block exists.
    /// </summary>
    public VMNextWithdrawalsBlock()
    {
    }

    private void SetCommands()
    {
        NextWithdrawalSelectedCommand = new Command(async () =>
        {
            await ExecuteSelectionMode();
        });
    }

    private async Task ExecuteSelectionMode()
    {
        // Toggles rather than sets, so tapping a selected block deselects it.
        IsSelected = !IsSelected;

        if (IsSelected)
        {
            // The tracker is resolved from the running app's service provider on each selection.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
                ATInternetTags.DASHBOARD_EVENT,
                GestureAction.Touch,
                new object[] { "mes-prochains-prelevements" }
            );
        }

        isSelectionChanged(this, null);
    }
}
