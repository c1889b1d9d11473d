/*
 * Builds the dashboard section that shows the three most recent account operations, and handles
 * navigation to the full operations page. Assigning Transactions is what rebuilds the list: its
 * setter calls GetOperations, which turns each transaction into a block view model using the
 * contracts and translations given to the constructor. GetOperations reads IsCallSuccess, so a
 * caller should set IsCallSuccess before Transactions for the unavailable message to match the
 * latest call. The list, the empty and unavailable flags and FrameHeight are all bindable and are
 * raised through the base view model's property setters.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.Operations;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Views.Activities.Operations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using System.Collections.ObjectModel;
using System.Globalization;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn
{
    public class VMLastOperationsSection : BaseViewModel
    {
        #region Private Fields

        INavigation mNavigation;

        List<Contract> mContracts;

        Dictionary<string, string> mTranslations;

        Dictionary<string, string> mContractList;

        ObservableCollection<VMLastOperationsBlock> mLastOperationsBlocks;

        List<StatementTransaction> mTransactions;

        bool mHasNoContracts;

        bool mIsLoading;

        bool mShowUnavailableMessage;

        public double mFrameHeight;

        bool mIsCallSuccess;

        #endregion
   

        #region Constructor
        /// <summary>
        /// Stores the navigation, contracts, translations and loading flag, and creates the
        /// command. It does not build any blocks; the list stays null until Transactions is
        /// assigned.
        /// </summary>
        public VMLastOperationsSection(INavigation navigation, Dictionary<string, string> translations, List<StatementTransaction> transactions, List<Contract> contracts, bool isLoading)
        {
            Translations = translations;
            mNavigation = navigation;
            mContracts = contracts;
            IsLoading = isLoading;
            SetCommands();
        }


        #endregion

        #region Private Methods

        /// <summary>
        /// Rebuilds LastOperationsBlock from scratch on each call, so old blocks never carry over
        /// into a new list.
        /// </summary>
        void GetOperations()
        {
            LastOperationsBlock = new ObservableCollection<VMLastOperationsBlock>();
            // Clears any earlier unavailable state first, so a later successful load hides the
            // message and collapses the frame.
            if (ShowUnavailableMessage)
            {
                ShowUnavailableMessage = false;
                FrameHeight = 0;
            }
            // With no transactions the section counts as empty; the 140-high unavailable frame is
            // shown only when the last call also failed.
            if(mTransactions == null || mTransactions.Count == 0)
            {
                HasNoContracts = true;

                if(!IsCallSuccess)
                {
                    ShowUnavailableMessage = true;
                    FrameHeight = 140;
                }
                return;
            }

            // Newest first, at most three: with five transactions dated 1st to 5th, only those
            // from the 5th, 4th and 3rd are shown.
            foreach (var T in mTransactions.OrderByDescending(x => x.Transaction.Date).Take(3))
            {
                // Matches the contract whose "self" link Guid equals the transaction's
                // ContractGuid. If nothing matches, contract is null and the currency symbol comes
                // out empty.
                var contract = mContracts.Where(c => c.Links?.FirstOrDefault(l => l.Rel == "self")?.Guid == T.ContractGuid).FirstOrDefault();

                // Exactly one of Amount and DebitAmount is filled. Both are formatted with two
                // decimals and a comma as the decimal mark, for example 12.5 becomes 12,50
                // followed by the symbol. The Block lookup uses the dictionary indexer, so a
                // transaction type with no matching translation key throws.
                VMLastOperationsBlock Operation = new VMLastOperationsBlock(Translations)
                {
                    Amount = T.Transaction.DebitAmount is null ? T.Transaction.Amount.ToString("N2", new CultureInfo("fr-FR")) + " " + contract?.CurrencySymbol : "",
                    DebitAmount = T.Transaction.DebitAmount is null ? string.Empty : $"{T.Transaction.DebitAmount.Value.ToString("N2", new CultureInfo("fr-FR"))} {contract?.CurrencySymbol}",
                    AmountValue = T.Transaction.Amount,
                    DisplayableLabel = T.Transaction.DisplayableLabel,
                    Date = T.Transaction.Date,
                    ContractGuid = T.ContractGuid,
                    DebitValue = T.Transaction.DebitAmount is null ? 0 : T.Transaction.DebitAmount.Value,
                    Block = Translations["Dashboard_LastOperations_BlockType_" + T.Type.ToString()]
                };

                // HasCard is set for any associated card, but the image and label are set only
                // when CardCode is not blank.
                if (T.AssociatedCard != null)
                {
                    Operation.HasCard = true;
                    if (!string.IsNullOrWhiteSpace(T.AssociatedCard.CardCode))
                    {
                        // A card image URL from the transaction takes priority over the pictograms
                        // chosen from the contract type.
                        if (!string.IsNullOrWhiteSpace(T.AssociatedCard.ImageUrl))
                            Operation.CardImage = T.AssociatedCard.ImageUrl;
                        else
                        {
                            // A null contract switches on null and falls to the default
                            // credit-card pictogram.
                            switch (contract?.TypeCode)
                            {
                                case "RCP":
                                    if (contract?.HasCard == true)
                                        Operation.CardImage = "picto_grn_card";
                                    else
                                        Operation.CardImage = "picto_grn_prod_sm_rcd";
                                    break;
                                case "RCD":
                                    Operation.CardImage = $"picto_grn_prod_rcd";
                                    break;
                                case "FP":
                                    // The initial duration becomes part of the image name, so a
                                    // duration of 12 gives picto_grn_prod_fp_12.
                                    Operation.CardImage = $"picto_grn_prod_fp_{contract?.InitialDuration}";
                                    break;
                                case "FIN":
                                    Operation.CardImage = $"picto_grn_prod_fin_{contract?.InitialDuration}";
                                    break;
                                default:
                                    Operation.CardImage = "picto_bl_creditcard";
                                    break;
                            }

                        }

                        Operation.CardLabel = contract?.DisplayableShortLabel;
                    }
                }

                LastOperationsBlock.Add(Operation);
            }

            // Flags the final block, presumably so the view can style the last row differently.
            if (LastOperationsBlock.LastOrDefault() != null)
                LastOperationsBlock.LastOrDefault().IsLastItem = true;


            // The list is not empty at this point, so this normally resets HasNoContracts to false
            // after an earlier empty load.
            HasNoContracts = LastOperationsBlock.Count == 0;
        }

        void SetCommands()
        {
            GoToLastOperationCommand = new Command(async () =>
            {
                await GoToAllOperationsPage();
            });
        }

        async Task GoToAllOperationsPage()
        {
            // The tracker is resolved from the running app's MAUI service container on each tap
            // instead of being injected.
            IATInternetTracker tracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();

            // Sends the tracking event before the page push, so it is recorded even if navigation
            // then fails.
            tracker.SendEventTag(ATInternetTags.DASHBOARD_EVENT, GestureAction.Navigate, "mes-dernieres-operations");

            await mNavigation.PushAsync(new LastOperations());
        }

        #endregion

        #region Properties

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set => SetProperty(ref mTranslations, value, nameof(Translations));
        }

        public Dictionary<string, string> ContractList
        {
            get { return mContractList; }
            set => SetProperty(ref mContractList, value, nameof(ContractList));
        }

        public ObservableCollection<VMLastOperationsBlock> LastOperationsBlock
        {
            get { return mLastOperationsBlocks; }
            set => SetPropertyValue(ref mLastOperationsBlocks, value, nameof(LastOperationsBlock));
        }

        public bool ShowUnavailableMessage
        {
            get { return mShowUnavailableMessage; }
            set => SetProperty(ref mShowUnavailableMessage, value, nameof(ShowUnavailableMessage));
        }

        public bool HasNoContracts
        {
            get { return mHasNoContracts; }
            set => SetProperty(ref mHasNoContracts, value, nameof(HasNoContracts));
        }

        public bool IsLoading
        {
            get { return mIsLoading; }
            set => SetProperty(ref mIsLoading, value, nameof(IsLoading));
        }

        public List<StatementTransaction> Transactions
        {
            get { return mTransactions; }
            set {
                // GetOperations runs on every assignment, even when the same list is assigned
                // again, because the result of SetProperty is not checked.
                SetProperty(ref mTransactions, value, nameof(Transactions));
                GetOperations();
            }
        }

        public bool IsCallSuccess
        {
            get { return mIsCallSuccess; }
            set => SetProperty(ref mIsCallSuccess, value, nameof(IsCallSuccess));
        }

        public double FrameHeight
        {
            get { return mFrameHeight; }
            set => SetProperty(ref mFrameHeight, value, nameof(FrameHeight));
        }

        #endregion

        #region Commands 

        public ICommand GoToLastOperationCommand { get; set; }

        #endregion
    }
}
