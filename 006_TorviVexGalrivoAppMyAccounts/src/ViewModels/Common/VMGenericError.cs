using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Common
{
    /// <summary>
    /// Backs the generic error page: its message, its one button and the command that leaves it;
    /// the title is shown by the title bar.
    /// </summary>
    public class VMGenericError : PageViewModel
    {
        public VMGenericError(INavigation navigation, Page page, ICommand terminateCommand, string errorMessage,
            string title, string pageTag, TitleBarDTO titleBarInfo, string buttonText) : base(navigation, page, titleBarInfo)
        {
            TerminateCommand = terminateCommand;
            ErrorMessage = errorMessage;
            ButtonText = buttonText;
            // Pages are tagged only when a tag is given.
            if (!string.IsNullOrEmpty(pageTag))
                SetPageTagging(pageTag);
        }

        public ICommand TerminateCommand { get; }

        public string ErrorMessage { get; }

        public string ButtonText { get; }
    }
}
