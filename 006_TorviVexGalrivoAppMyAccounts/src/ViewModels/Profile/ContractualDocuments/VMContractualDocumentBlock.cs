/*
 * Holds the data for one contractual document entry: its name, link, identifier and whether it is
 * the last item in its list, each kept in a backing field and written through the base class's
 * SetProperty. The command that opens the document's details is not created here, so it stays null
 * until the code that builds the block assigns it.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using System.Windows.Input;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.ContractualDocuments
{
    public class VMContractualDocumentBlock : BaseViewModel
    {
        #region ========================================== Variables ===============================================

        private string mDocumentName;
        private string mDocumentURL;
        private string mDocumentGuid;
        private bool mIsLastItem;

        #endregion

        #region ========================================= Constructors =============================================

        /// <summary>
        /// The constructor sets nothing, so the strings start as null and IsLastItem as false until
        /// the caller fills them through the setters.
        /// </summary>
        public VMContractualDocumentBlock()
        {
        }

        #endregion

        #region ========================================= Properties =============================================

        public string DocumentName
        {
            get { return mDocumentName; }
            set { SetProperty(ref mDocumentName, value); }
        }

        public string DocumentURL
        {
            get { return mDocumentURL; }
            set { SetProperty(ref mDocumentURL, value); }
        }

        public string DocumentGuid
        {
            get { return mDocumentGuid; }
            set { SetProperty(ref mDocumentGuid, value); }
        }

        /// <summary>
        /// Nothing in this class computes this flag; whoever builds the list has to set it on the
        /// final entry.
        /// </summary>
        public bool IsLastItem
        {
            get { return mIsLastItem; }
            set { SetProperty(ref mIsLastItem, value); }
        }

        #endregion

        #region ============================================= Commands =============================================

        public ICommand OpenContractualDocumentDetailsCommand { get; set; }

        #endregion
    }
}
