/*
 * Lists the pages the app menu can open. Most members carry a Description attribute holding a
 * dotted type path under the app's Views namespace, which pairs each member with a page.
 * WebViewPage, BrowserPage and DorroroPage carry no Description. SecurityAssuranceNoLevel uses the
 * same path as SecurityAssuranceDetail, so a path does not always point to a single member.
 */
using System.ComponentModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Master
{
    public enum AppMenuPageType
    {
        /// <summary>
        /// No values are assigned, so each member's number is its position: CCADetail is 0 and
        /// SecurityAssuranceDetail is 1. Inserting or reordering a member shifts the number of
        /// every member after it.
        /// </summary>
        [Description("TorviVex.Galrivo.App.MyAccounts.Views.Account.MonCompteCourses.Detail")]
        CCADetail,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance.Detail")]
        SecurityAssuranceDetail,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.RepaymentDetail")]
        RepaymentDetail,

        /// <summary>
        /// Detail and RepaymentDetail both point under the AccountDetail views, apart from the
        /// MonCompteCourses path used by CCADetail.
        /// </summary>
        [Description("TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Detail")]
        Detail,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance.Advantages")]
        SecurityAssuranceAdvantages,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.PurchaseGuarantee.Advantages")]
        PurchaseGuarantee,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.FAQ.Accueil")]
        Accueil,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.SuiviDossier.SuiviDossier")]
        SuiviDossier,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition.FaireOpposition")]
        FaireOpposition,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.LegalInformation.LegalInformation")]
        LegalInformation,

        #region GDPR        
        /// <summary>
        /// By position, DataProtectionNotice is 10 and TracerManagement is 11, right after
        /// LegalInformation at 9.
        /// </summary>
        [Description("TorviVex.Galrivo.App.MyAccounts.Views.Home.GDPR.DataProtectionNotice")]
        DataProtectionNotice,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.Home.GDPR.TracerManagement")]
        TracerManagement,

        #region Profile
        [Description("TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts.ContactInfo")]
        ContactInfo,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security.SecurityPreferences")]
        SecurityPreferences,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.Profile.Bank.BankInfo")]
        BankInfo,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.Profile.Communication.CommunicationPreferences")]
        CommunicationPreferences,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments.ContractualDocuments")]
        ContractualDocuments,
        #endregion

        #region Activities
        [Description("TorviVex.Galrivo.App.MyAccounts.Views.Activities.Operations.LastOperations")]
        LastOperations,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.Activities.BankStatements.BankStatements")]
        BankStatements,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.Activities.InstallmentPlans.InstallmentPlans")]
        InstallmentPlans,

        [Description("TorviVex.Galrivo.App.MyAccounts.Views.Activities.Withdrawals.NextWithdrawals")]
        NextWithdrawals,

        /// <summary>
        /// These three have no Description, so reading the attribute from them finds no path. By
        /// position they are 21, 22 and 23, and SecurityAssuranceNoLevel after them is 24.
        /// </summary>
        WebViewPage,
        BrowserPage,
        DorroroPage,

        /// <summary>
        /// A contract's security assurance without a level: the same detail page as
        /// SecurityAssuranceDetail, opened with the contract.
        /// </summary>
        [Description("TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance.Detail")]
        SecurityAssuranceNoLevel
    }
}
#endregion
#endregion
