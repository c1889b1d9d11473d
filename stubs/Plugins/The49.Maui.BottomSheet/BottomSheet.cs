// Stand-in for The49.Maui.BottomSheet (NuGet, not served here): a bottom sheet is shown as a modal
// page through MAUI's own navigation and dismissed by popping it again. Also maps the XAML namespace
// https://schemas.the49.com/dotnet/2023/maui.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

[assembly: XmlnsDefinition("https://schemas.the49.com/dotnet/2023/maui", "The49.Maui.BottomSheet")]

namespace The49.Maui.BottomSheet
{
    public class BottomSheet : ContentPage
    {
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(double), typeof(BottomSheet), 0d);

        public static readonly BindableProperty HasBackdropProperty =
            BindableProperty.Create(nameof(HasBackdrop), typeof(bool), typeof(BottomSheet), false);

        INavigation host;

        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public bool HasBackdrop
        {
            get => (bool)GetValue(HasBackdropProperty);
            set => SetValue(HasBackdropProperty, value);
        }

        /// <summary>The heights the sheet may take; shown as a page here, it always fills the window.</summary>
        public IList<Detent> Detents { get; } = new List<Detent>();

        public Task ShowAsync(bool animated = false)
        {
            host = Application.Current.MainPage.Navigation;
            return host.PushModalAsync(this, animated);
        }

        public async Task DismissAsync(bool animated = false)
        {
            if (host?.ModalStack.LastOrDefault() == this)
            {
                await host.PopModalAsync(animated);
            }
            host = null;
        }
    }

    public abstract class Detent : BindableObject
    {
    }

    public class FullscreenDetent : Detent
    {
    }

    public static class BottomSheetExtensions
    {
        public static MauiAppBuilder UseBottomSheet(this MauiAppBuilder builder) => builder;
    }
}
