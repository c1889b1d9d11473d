/*
 * Presents an account's unpaid situation. The constructor joins the contract's two message lines
 * into one text, wraps the first payment-incident file's basic unpaids in item view models, marks
 * the final one, and wires a command that opens a link taken from the translations. Only
 * IsGridHeaderVisible and BasicUnpaids go through base-class setter helpers; the other bindings
 * are plain auto-properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;
using Microsoft.Maui.Authentication;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo
{
    /// <summary>
    /// VMUnpaidSituation
    /// </summary>
    public class VMUnpaidSituation : VMAccountInfoBase
    {
        INavigation mNavigation;
        Contract mContract;

        /// <summary>
        /// Backing field of BasicUnpaids, itself declared public.
        /// </summary>
        public ObservableRangeCollection<VMBasicUnpaid> mBasicUnpaids;

        #region Paramètres de Binding

        Dictionary<string, string> mTranslations;

        bool mIsGridHeaderVisible;

        #endregion

        /// <summary>
        /// VMUnpaidSituation constructor.
        /// </summary>
        /// <param name="navigation">Navigation</param>
        /// <param name="translations">Translations</param>
        /// <param name="contract">Contract</param>
        /// <param name="paymentIncidentFiles">payment incident files</param>
        /// <param name="currencySymbol">Currency symbol</param>
        public VMUnpaidSituation(
            INavigation navigation,
            Dictionary<string, string> translations,
            Contract contract,
            List<PaymentIncidentFile> paymentIncidentFiles,
            string currencySymbol) : base(translations, currencySymbol)
        {
            mNavigation = navigation;
            Translations = translations;
            mContract = contract;
            // The two message lines are concatenated with no separator between them.
            Information = mContract.UnpaidSituation.MessageLine1 + mContract.UnpaidSituation.MessageLine2;

            RegularizeSituation = Translations.Where(t => t.Key == Keys.AccountDetail_UnpaidSituation_Label_RegularizeSituation).FirstOrDefault().Value;

            BasicUnpaids = new ObservableRangeCollection<VMBasicUnpaid>();

            // Only the first payment-incident file is read, and any later files are ignored.
            if (paymentIncidentFiles?.FirstOrDefault() != null)
            {
                var unpaids = paymentIncidentFiles?.FirstOrDefault()?.BasicUnpaids;
                // True only when the list exists and has at least one entry. A first file with no
                // unpaids leaves IsGridHeaderVisible at its default false.
                if (unpaids?.Count > 0 == true)
                {
                    // Each entry equal to this final element is flagged IsLastItem.
                    var lastUnpaid = unpaids.Last();
                    foreach (var unpaid in unpaids) {
                        BasicUnpaids.Add(new VMBasicUnpaid(unpaid) {
                            IsLastItem = unpaid == lastUnpaid
                        });
                    }
                    IsGridHeaderVisible = true;
                }
            }
            else
            {
                IsGridHeaderVisible = false;
            }

            // Runs after the state is set, so the command can read Translations.
            SetCommands();
        }

        /// <summary>
        /// SetCommands
        /// </summary>
        private void SetCommands()
        {
            RegularizeSituationCommand = new Command(() => ExecuteRegularizeSituationLink());
        }

        private async void ExecuteRegularizeSituationLink()
        {
            // The link's address comes from the translations, is parsed into a Uri, and is handed
            // to the platform launcher.
            await Microsoft.Maui.ApplicationModel.Launcher.OpenAsync(new Uri(Translations.Where(t => t.Key == Keys.AccountDetail_UnpaidSituation_Link_RegularizeSituation).FirstOrDefault().Value));
        }

        #region Bindings

        public string Information { get; set; }
        public string RegularizeSituation { get; set; }

        /// <summary>
        /// Gets or sets whether the grid header is visible.
        /// </summary>
        /// <value>Whether the grid header is visible.</value>
        public bool IsGridHeaderVisible
        {
            get => mIsGridHeaderVisible;
            // Goes through the base SetProperty helper rather than a plain field write.
            set => SetProperty(ref mIsGridHeaderVisible, value);
        }

        /// <summary>
        /// Gets or sets the basic unpaids.
        /// </summary>
        /// <value>The basic unpaids.</value>
        public ObservableRangeCollection<VMBasicUnpaid> BasicUnpaids
        {
            get => mBasicUnpaids;
            set => SetPropertyValue(ref mBasicUnpaids, value);
        }

        public System.Windows.Input.ICommand ExpandableViewChangedCommand { get; set; }
        public System.Windows.Input.ICommand RegularizeSituationCommand { get; set; }

        #endregion
    }
}
