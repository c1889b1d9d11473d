/*
 * Builds the first page of the card lock/unlock flow: the isLocked flag picks translation keys, a
 * title bar gets a back button and translated title, and VMStep1 becomes the binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.LockUnlock;
using Microsoft.Extensions.DependencyInjection;

using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Num.LockUnlock;

public partial class Step1 : ContentPage
{
	public Step1(string selectedCardGuid, Dictionary<string, List<Link>> cardOperations, bool isLocked)
    {
        InitializeComponent();
        // True selects the LockCard_Step1 keys and false the UnlockCard_Step1 keys, for both title
        // and subtitle.
        string pageTitle = isLocked ? "LockCard_Step1_Label_Title" : "UnlockCard_Step1_Label_Title";
        string pageSubTitle = isLocked ? "LockCard_Step1" : "UnlockCard_Step1";

        var VMTitleBar = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()!.GetTranslation(pageSubTitle, pageTitle)
        };

        // The view model receives this page and its Navigation along with the card data.
        BindingContext = new VMStep1(this.Navigation, this, selectedCardGuid, cardOperations, isLocked, VMTitleBar);
    }
}
