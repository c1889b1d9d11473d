// Stand-in for Rg.Plugins.Popup (NuGet, not served here): PopupPage and PopupNavigation. A popup is a
// modal page of MAUI's own navigation; removing it pops it from there.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        /// <summary>Awaited before the popup is removed.</summary>
        protected internal virtual Task OnDisappearingAnimationBeginAsync() => Task.CompletedTask;
    }
}

namespace Rg.Plugins.Popup.Services
{
    public sealed class PopupNavigation
    {
        readonly List<PopupPage> popupStack = new();

        public static PopupNavigation Instance { get; } = new();

        public IReadOnlyList<PopupPage> PopupStack => popupStack;

        public async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (!popupStack.Remove(page))
            {
                return;
            }
            await page.OnDisappearingAnimationBeginAsync();
            if (page.Navigation.ModalStack.LastOrDefault() == page)
            {
                await page.Navigation.PopModalAsync(animate);
            }
        }
    }
}
