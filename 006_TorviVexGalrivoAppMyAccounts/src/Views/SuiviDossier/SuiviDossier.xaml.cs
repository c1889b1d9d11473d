/*
 * Sets up a page that builds its title bar from the session and translation services, creates its
 * view model and binds to it. It also subscribes to the view model's property changes, sizes three
 * containers by device type, and sends taps on the date-of-birth area to the date picker. When the
 * view model's Points string changes, the page splits it on "<br>" into rows, each an arrow image
 * plus a label, then clears the view model's busy flag.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.SuiviDossier;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using System.Text.RegularExpressions;

namespace TorviVex.Galrivo.App.MyAccounts.Views.SuiviDossier;

public partial class SuiviDossier : ContentPage
{
    /// <summary>
    /// Created in the constructor and read again by Points_Changed to fetch Points and to reset
    /// IsBusy.
    /// </summary>
    VMSuiviDossier mVMSuiviDossier;

    public SuiviDossier()
    {
        // The back button shows only when the session has no current user.
        PageViewModel.TitleBarDTO titleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser == null,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("SuiviDossier", "SuiviDossier_Title")
        };

        mVMSuiviDossier = new VMSuiviDossier(Navigation, this, titleBarDTO);
        BindingContext = mVMSuiviDossier;

        // Subscribed before InitializeComponent, so the handler relies on PointsContainer existing
        // by the time Points first changes.
        mVMSuiviDossier.PropertyChanged += Points_Changed;
        InitializeComponent();

        // On phones each container matches the main page width; other idioms get a fixed 300.
        NumberContainer.WidthRequest = DeviceInfo.Idiom == DeviceIdiom.Phone ? Application.Current.MainPage.Width : 300;
        DateContainer.WidthRequest = DeviceInfo.Idiom == DeviceIdiom.Phone ? Application.Current.MainPage.Width : 300;
        TrackingButtonContainer.WidthRequest = DeviceInfo.Idiom == DeviceIdiom.Phone ? Application.Current.MainPage.Width : 300;

        // These four tap recognizers do the same thing, posting Focus to the main thread so the
        // picker opens from whichever padding or placeholder area was tapped.
        DOBPlaceholderTG.Tapped += (sender, e) =>
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                DOBDatePicker.Focus();
            });
        };
        DOBPaddingAreaTG.Tapped += (sender, e) =>
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                DOBDatePicker.Focus();
            });
        };
        DOBPaddingLeftTG.Tapped += (sender, e) =>
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                DOBDatePicker.Focus();
            });
        };
        DOBPaddingRightTG.Tapped += (sender, e) =>
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                DOBDatePicker.Focus();
            });
        };
    }

    private void Points_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Other property changes are ignored; only a non-empty Points rebuilds the list.
        if (e.PropertyName == nameof(VMSuiviDossier.Points) && !string.IsNullOrEmpty(mVMSuiviDossier.Points))
        {
            // Clearing first keeps rows from an earlier Points value from piling up.
            PointsContainer.Children.Clear();
            // "<br>" holds no regex metacharacters, so it splits literally: "A<br>B" gives
            // ["A","B"] and two rows, while a trailing "<br>" adds an empty last row.
            string[] lines = System.Text.RegularExpressions.Regex.Split(mVMSuiviDossier.Points, "<br>");

            foreach (string line in lines)
            {
                StackLayout stackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0,
                    Margin = new Thickness(0, 0, 0, 0),
                    Padding = new Thickness(0, 0, 0, 0),
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Start,
                    Children =
                    {
                        new Image()
                        {
                            Source = "picto_grn_arrowright",
                            Margin = new Thickness(0, 0, 8, 0),
                            VerticalOptions = LayoutOptions.Center,
                            HorizontalOptions = LayoutOptions.Start
                        },
                        new CustomLabel()
                        {
                            FontSize = 15,
                            Margin = new Thickness(0, 0, 0, 0),
                            VerticalOptions = LayoutOptions.Center,
                            HorizontalOptions = LayoutOptions.Start,
                            Text = $"{line}",
                            HeightRequest = 20,
                            HorizontalTextAlignment = TextAlignment.Start,
                            VerticalTextAlignment = TextAlignment.Center,
                            TextColor = (Color)Application.Current.Resources["black"]
                        }
                    }
                };

                PointsContainer.Children.Add(stackLayout);
            }

            // Busy ends only after every row has been added.
            mVMSuiviDossier.IsBusy = false;
        }
        else if (e.PropertyName == nameof(VMSuiviDossier.Points))
        {
            // A null or empty Points still ends the busy state but leaves the previous rows in
            // place.
            mVMSuiviDossier.IsBusy = false;
        }
    }

    /// <summary>
    /// Focuses the picker directly, without posting to the main thread as the constructor's tap
    /// handlers do.
    /// </summary>
    private void DatePicker_Tapped(object sender, EventArgs e)
    {
        DOBDatePicker.Focus();
    }
}
