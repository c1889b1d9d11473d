namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.SuiviDossier
{
    /// <summary>
    /// One label and value row of a follow-up file's detail list; both strings are shown as given.
    /// </summary>
    public class VMFollowUpDetail : Common.BaseViewModel
    {
        public VMFollowUpDetail()
        {
        }

        /// <summary>
        /// Label of detail
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Information
        /// </summary>
        public string Info { get; set; }
    }
}
