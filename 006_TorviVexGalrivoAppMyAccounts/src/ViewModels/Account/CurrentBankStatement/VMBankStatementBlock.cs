/*
 * Builds the view models behind a bank statement screen: a block holding a collection of
 * transactions along with shared translations, a cash-payment variant of that block that adds a
 * command opening a transfer flow, and a header carrying a title, a block id and the sort state.
 * When the cash-payment command runs, it resolves the current contract from the app's service
 * container. It records the tap in two tracking channels, then pushes the Advantages page with the
 * offer and guid the block was built with. The header starts sorted by date, descending.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Sort;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CurrentBankStatement;

public class VMBankStatementBlock : BaseViewModel
{
    #region [ Members ]

    private ObservableRangeCollection<VMTransaction> mTransactions;

    #endregion

    #region [ Properties ]

    public ObservableRangeCollection<VMTransaction> Transactions
    {
        get => mTransactions;
        // Replacing the whole collection goes through SetPropertyValue, so bindings get the new
        // instance.
        set => SetPropertyValue(ref mTransactions, value);
    }

    /// <summary>
    /// Plain auto-properties: setting them after the view has bound raises no change notification
    /// from this class.
    /// </summary>
    public Dictionary<string, string> Translations { get; set; }
    public bool IsAmountHidden { get; set; }

    #endregion

    public VMBankStatementBlock(Dictionary<string, string> translations)
    {
        // Keeps a reference to the caller's dictionary, so later changes the caller makes to it
        // show through here.
        Translations = translations;
    }
}

/// <summary>
/// Adds a single action to the statement block: tracking the tap and opening the transfer
/// Advantages page for the offer passed in.
/// </summary>
public class VMCashPaymentBlock : VMBankStatementBlock
{
    #region [ Members ]

    private readonly AccountOffer mTCCOffer;
    private readonly INavigation mNavigation;
    /// <summary>
    /// Passed unchanged to the Advantages page together with the offer.
    /// </summary>
    private readonly string _guid;

    #endregion

    #region [ Properties ]

    public bool IsSimulatorLinkVisible { get; set; }
    public bool IsDebitAmountHidden { get; set; }

    #endregion

    #region [ Commands ]

    public ICommand RequestTransferCCCommand { get; set; }

    #endregion

    public VMCashPaymentBlock(INavigation navigation, Dictionary<string, string> translations,
        AccountOffer tccOffer, string guid) : base(translations)
    {
        mNavigation = navigation;
        mTCCOffer = tccOffer;
        _guid = guid;

        RequestTransferCCCommand = new Command(async () =>
        {
            await ExecuteRequestTCC();
        });
    }

    public async Task ExecuteRequestTCC()
    {
        // The contract is resolved on every tap rather than at construction, so the tags reflect
        // the session current at that moment.
        var contract = (Application.Current).Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract;

        // The event is named after the runtime type, so a subclass would be logged under its own
        // name.
        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
        {
            { "ACTION", "Navigate" },
            { "BUTTON", "effectuer-tcc" },
            { "TypeCode", contract.GetEnseigneTag() },
            { "StatusCode", contract.GetEtateCompteTag() }
        });

        (Application.Current).Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.GESTION_COMPTE_OPÉRATIONS_EVENT, GestureAction.Navigate,
            contract.GetEnseigneTag(), contract.GetEtateCompteTag(), "effectuer-tcc");

        // Navigation happens only after both tracking calls, and it uses the navigation stack
        // supplied at construction.
        await mNavigation.PushAsync(new Advantages(mTCCOffer, _guid));
    }
}

public class VMBankStatementHeader : BaseViewModel
{
    #region [ PROPERTIES ]

    public VMOrderByHeaders SortingHeaders { get; set; }
    public string Header { get; set; }
    public string Id { get; set; }
        
    #endregion

    public VMBankStatementHeader(string header, string blockCode)
    {
        // Three sort keys, all descending, with only Date active at the start.
        SortingHeaders = new()
        {
            Headers = new()
            {
                { "Date", new() { IsActive = true, IsDescending = true } },
                { "Amount", new() { IsActive = false, IsDescending = true } },
                { "Debit", new() { IsActive = false, IsDescending = true } }
            }
        };

        Header = header;
        Id = blockCode;
    }
}
