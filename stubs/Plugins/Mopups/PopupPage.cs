// Stand-in for Mopups (NuGet, not served here): PopupPage, a page that MopupService shows as a modal
// page through MAUI's own navigation.
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace Mopups.Pages
{
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
            BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

        /// <summary>A modal page here has no background outside it to click.</summary>
        public bool CloseWhenBackgroundIsClicked
        {
            get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
            set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
        }

        /// <summary>The navigation that shows this popup, while it is shown.</summary>
        internal INavigation Host { get; set; }

        /// <summary>Awaited before the popup is removed.</summary>
        protected internal virtual Task OnDisappearingAnimationBeginAsync() => Task.CompletedTask;
    }
}
