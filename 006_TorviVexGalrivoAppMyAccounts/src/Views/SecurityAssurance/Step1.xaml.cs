/*
 * Page that builds a back-button-only title bar with a translated title, binds a VMStep1 view
 * model to the eligibility, and hands it ScrollToBottom so the view model can bring the options
 * into view.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance;

namespace TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance
{
    public partial class Step1 : ContentPage
    {
        public Step1(Eligibility eligibility)
        {
            var titleBarDTO = new TitleBarDTO
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("SecurityAssuranceStep1", "SecurityAssuranceStep1_Title"),
            };

            // ScrollToBottom is passed as a delegate, so the view model can call it later, after
            // InitializeComponent has created OptionsScrollView and OptionsGrid.
            BindingContext = new VMStep1(Navigation, this, eligibility, titleBarDTO, ScrollToBottom);

            InitializeComponent();
        }

        void ScrollToBottom()
        {
            // Dispatch queues the scroll on the scroll view's UI thread.
            OptionsScrollView.Dispatcher.Dispatch(async () =>
            {
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    // Android scrolls by coordinates, with y set to the grid's full height.
                    await OptionsScrollView.ScrollToAsync(0, OptionsGrid.Height, animated: true);
                }
                else
                {
                    // Other platforms wait 10 ms, then scroll to the grid's end.
                    await Task.Delay(10);
                    await OptionsScrollView.ScrollToAsync(OptionsGrid, ScrollToPosition.End, animated: true);
                }
            });
        }
    }
}
