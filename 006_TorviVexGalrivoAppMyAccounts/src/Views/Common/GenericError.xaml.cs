/*
 * Shows an error page whose title bar has no back or close button, with a view model built from
 * the caller's message, title, tag, button text and terminate command.
 */
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Common;

public partial class GenericError : ContentPage
{
	public GenericError(ICommand terminateCommand, string errorMessage = "", string title = "", string pageTag = "", string buttonText = null)
    {
        InitializeComponent();
        var titleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = title,
            SubTitle = ""
        };
        // The view model receives this page and its Navigation along with the command.
        BindingContext = new VMGenericError(Navigation, this, terminateCommand, errorMessage, title, pageTag, titleBarDTO,buttonText);
    }
}
