/*
 * Sets up the third step page: a title bar with back and close buttons and a translated text
 * fetched from the app's service container, then a VMStep3 binding context built from the step's
 * inputs. Abandoning the flow pushes the account detail page.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferOfAvailable;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable;

public partial class Step3 : ContentPage
{
	public Step3(int desiredAmountValue, bool isIncrease, RevolvingAccount account, bool isFromVPlus, string rateScaleCode)
	{
		InitializeComponent();
		var titleBarDTO = new TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = true,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("TransferOfAvailableStep3", "TransferOfAvailableStep3_Label_Title"),
			AbandonCallback = async () =>
			{
				// Pushes a detail page for the session's current contract instead of using the
				// passed account, keeping the earlier steps on the navigation stack.
				await Navigation.PushAsync(new Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract));
			}
        };

        // The view model receives this page, its navigation and the title bar settings along with
        // the amount, direction and rate scale code.
        BindingContext = new VMStep3(Navigation, this, desiredAmountValue, isIncrease, account, titleBarDTO, isFromVPlus, rateScaleCode);
	}
}
