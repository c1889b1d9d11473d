/*
 * Second page of the card lock or unlock flow: the lock state picks its translated title, a title
 * bar with a back button but no close button is built, and the page, its navigation and the state
 * go to the view model.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.LockUnlock;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Num.LockUnlock;

public partial class Step2 : ContentPage
{
	public Step2(bool isLocked)
	{
		InitializeComponent();

		// Both keys follow isLocked, so locking reads the title from LockCard_Step2 and unlocking
		// from UnlockCard_Step2.
		string titleKey = isLocked ? "LockCard_Step2_Label_Title" : "UnlockCard_Step2_Label_Title";
		string mainPageKey = isLocked ? "LockCard_Step2" : "UnlockCard_Step2";

		var vmTitleBar = new PageViewModel.TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = false,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(mainPageKey, titleKey)
		};
		BindingContext = new VMStep2(Navigation, this, isLocked, vmTitleBar);
	}
}
