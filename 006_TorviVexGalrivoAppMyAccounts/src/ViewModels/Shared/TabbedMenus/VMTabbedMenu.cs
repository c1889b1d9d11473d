using System.Collections.ObjectModel;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus
{
    /// <summary>
    /// The tabs under a contract's pages (Views/Shared/TabbedMenu.xaml): one tab per page type
    /// that the menu's translations name, each opening that page of the contract.
    /// </summary>
    public class VMTabbedMenu : BaseViewModel
    {
        private readonly INavigation mNavigation;
        private readonly Contract mContract;
        private TabbedPageType mSelectedPageType;

        /// <param name="translations">The menu's translations: a tab for each page type whose key ends with "_" and the type, e.g. "AccountTabbedMenu_MenuItem_Detail".</param>
        public VMTabbedMenu(INavigation navigation, Contract contract, TabbedPageType selectedPageType, Dictionary<string, string> translations)
        {
            mNavigation = navigation;
            mContract = contract;
            TabbedMenuIcons = new ObservableCollection<VMTabbedMenuIcon>();
            foreach (TabbedPageType pageType in Enum.GetValues(typeof(TabbedPageType)))
            {
                string description = translations.FirstOrDefault(t => t.Key.EndsWith("_" + pageType)).Value;
                if (description != null)
                {
                    TabbedMenuIcons.Add(new VMTabbedMenuIcon
                    {
                        Description = description,
                        Icon = "picto_blk_" + pageType.ToString().ToLowerInvariant(),
                        TabbedPageType = pageType,
                        AutomationId = "tabbedmenu_" + pageType.ToString().ToLowerInvariant()
                    });
                }
            }
            SelectedPageType = selectedPageType;
            TabTapped = new Command(async pageType => await ExecuteTabTappedAsync((TabbedPageType)pageType));
        }

        public ObservableCollection<VMTabbedMenuIcon> TabbedMenuIcons { get; }

        /// <summary>
        /// The page shown: its tab is the selected one.
        /// </summary>
        public TabbedPageType SelectedPageType
        {
            get => mSelectedPageType;
            set
            {
                mSelectedPageType = value;
                foreach (VMTabbedMenuIcon icon in TabbedMenuIcons)
                {
                    icon.IsSelected = icon.TabbedPageType == value;
                }
            }
        }

        public ICommand TabTapped { get; }

        /// <summary>
        /// Opens the page of the tapped tab, unless it is the page shown.
        /// </summary>
        private async Task ExecuteTabTappedAsync(TabbedPageType pageType)
        {
            if (pageType == SelectedPageType)
                return;
            Page page = pageType switch
            {
                TabbedPageType.Operations => new Views.Account.CurrentBankStatement.CurrentBankStatement(mContract, this),
                TabbedPageType.Statements => new Views.Account.ArchivedBankStatements.BankStatements(mContract, this),
                TabbedPageType.Options => new Views.Account.Options.Options(this),
                TabbedPageType.Documents => new Views.SecurityAssurance.Documents(mContract, this),
                TabbedPageType.Supply => new Views.Account.MonCompteCourses.Supply(mContract, this),
                TabbedPageType.Unblock => new Views.Account.MonCompteCourses.Unblock(mContract, this),
                _ => DetailPage()
            };
            await mNavigation.PushAsync(page, false);
        }

        /// <summary>
        /// The detail page of the contract's kind: the shopping account (CCA), the security
        /// assurance (GMP, GXM) or the account.
        /// </summary>
        private Page DetailPage()
        {
            switch (mContract.TypeCode)
            {
                case "CCA":
                    return new Views.Account.MonCompteCourses.Detail(mContract, this);
                case "GMP":
                case "GXM":
                    return new Views.SecurityAssurance.Detail(mContract, this);
                default:
                    return new Views.Account.AccountDetail.Detail(mContract, this);
            }
        }
    }
}
