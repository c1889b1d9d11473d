/*
 * Bindable data for one row of the next withdrawals list; each property goes through SetProperty
 * so a bound view refreshes when it changes, and the code that builds the rows fills them in.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.Withdrawals;

/// <summary>
/// One row of the next withdrawals screen: the amount shown and the value it sorts by, the
/// product label, the installment date and the contract's card picture.
/// </summary>
public class VMNextWithdrawalsBlock : BaseViewModel
{
    private string mWithdrawalAmount;
    private double mWithdrawalValue;
    private string mDisplayableLabel;
    private DateTime mDate;
    private string mBlock;
    private ImageSource mCardImage;
    /// <summary>
    /// Size of the card picture; nothing here computes it, the row's builder sets it.
    /// </summary>
    private double mCardWidth;
    private double mCardHeight;
    private bool mIsLastItem;

    public VMNextWithdrawalsBlock(Dictionary<string, string> translations)
    {
        Translations = translations;
    }

    /// <summary>
    /// Hides the base class's Translations with a plain auto-property, which is set once from the
    /// constructor and raises no change notification.
    /// </summary>
    public new Dictionary<string, string> Translations { get; set; }

    public string WithdrawalAmount
    {
        get => mWithdrawalAmount;
        set => SetProperty(ref mWithdrawalAmount, value);
    }

    public double WithdrawalValue
    {
        get => mWithdrawalValue;
        set => SetProperty(ref mWithdrawalValue, value);
    }

    public string DisplayableLabel
    {
        get => mDisplayableLabel;
        set => SetProperty(ref mDisplayableLabel, value);
    }

    public DateTime Date
    {
        get => mDate;
        set => SetProperty(ref mDate, value);
    }

    public string Block
    {
        get => mBlock;
        set => SetProperty(ref mBlock, value);
    }

    public ImageSource CardImage
    {
        get => mCardImage;
        set => SetProperty(ref mCardImage, value);
    }

    public double CardWidth
    {
        get => mCardWidth;
        set => SetProperty(ref mCardWidth, value);
    }

    public double CardHeight
    {
        get => mCardHeight;
        set => SetProperty(ref mCardHeight, value);
    }

    /// <summary>
    /// Flag for the final row, set from outside and not derived here.
    /// </summary>
    public bool IsLastItem
    {
        get => mIsLastItem;
        set => SetProperty(ref mIsLastItem, value);
    }
}
