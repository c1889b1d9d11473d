/*
 * Backs a bottom sheet that shows short legal text under a translated heading. Its close button
 * forwards to a command supplied by whoever opened the sheet, so the caller decides how closing
 * works.
 */
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using MesComptes.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using The49.Maui.BottomSheet;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared
{
    public class VMLegalMentionsBottomSheet : BottomSheetViewModel
    {
        #region Attributes

        /// <summary>
        /// The caller owns this command; the sheet only invokes it and never replaces it.
        /// </summary>
        private readonly ICommand mCloseCommand;
        private string mLegalMentionsShort;
        private string mHeadingText;

        #endregion

        #region Constructor
        public VMLegalMentionsBottomSheet(INavigation navigation, string legalMentionsShort, ICommand closeCommand) : base(navigation) 
        {
            LegalMentions = legalMentionsShort;
            mCloseCommand = closeCommand;
            // Looks up the translation service in the running app's service container while the
            // sheet is being built, so the app handler must already exist at that point.
            HeadingText = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("LegalMentionsBottomSheet", "LegalMentionsBottomSheet_Title");
            SetCommands();
       }
        #endregion

        #region Methods

        private void SetCommands()
        {
            CloseCommand = new Command(() => ExecuteClose());
        }

        private void ExecuteClose()
        {
            // Passes null as the parameter, so the caller's command must not need one; a null
            // closeCommand fails here rather than at construction.
            mCloseCommand.Execute(null);
        }

        #endregion

        #region Binding Attributes

        public string LegalMentions
        {
            get => mLegalMentionsShort;
            set => SetProperty(ref mLegalMentionsShort, value);
        }

        public string HeadingText
        {
            get => mHeadingText;
            set => SetProperty(ref mHeadingText, value);
        }

        public ICommand CloseCommand { get; set; }

        #endregion
    }
}
