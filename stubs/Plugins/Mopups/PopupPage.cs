// Stand-in for Mopups (NuGet, not served here): PopupPage, a page that MopupService shows over the
// window's page.
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace Mopups.Pages
{
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
            BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

        /// <summary>The host has no background outside the popup to click.</summary>
        public bool CloseWhenBackgroundIsClicked
        {
            get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
            set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
        }

        /// <summary>The back key closes the popup unless it keeps itself open (true).</summary>
        protected override bool OnBackButtonPressed() => false;

        /// <summary>Awaited before the popup is removed.</summary>
        protected internal virtual Task OnDisappearingAnimationBeginAsync() => Task.CompletedTask;
    }
}
