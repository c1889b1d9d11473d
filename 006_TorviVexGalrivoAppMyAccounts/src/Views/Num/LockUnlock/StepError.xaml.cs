/*
 * Shows the error step for a card lock or unlock: the flag picks the translation keys, the
 * translated title goes into the title bar settings, and a view model receives them.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.LockUnlock;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Num.LockUnlock;

public partial class StepError : ContentPage
{
    public StepError(bool isLocked)
    {
        InitializeComponent();
        // The same flag picks both the title key and the context key, so lock and unlock text
        // never mix.
        string title = isLocked ? "LockCard_StepError_Label_Title" : "UnlockCard_StepError_Label_Title";
        string context = isLocked ? "LockCard_StepError" : "UnlockCard_StepError";
        var titleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(context, title)
        };
        BindingContext = new VMStepError(Navigation, this, isLocked, titleBarDTO);
    }
}
