// Stand-in for Mopups (NuGet, not served here): MopupService.Instance keeps the stack of popups shown.
// As on a phone, a popup is drawn over the window's page without navigating: the page below stays
// where it is (no Disappearing, and no Appearing when the popup goes), while the popup itself appears
// and disappears. The host shows the top popup over the page.
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Mopups.Pages;

namespace Mopups.Services
{
    public sealed class MopupService
    {
        readonly List<PopupPage> popupStack = new();

        public static MopupService Instance { get; } = new();

        public IReadOnlyList<PopupPage> PopupStack => popupStack;

        public Task PushAsync(PopupPage page, bool animate = true)
        {
            // The window holds the popup (MAUI sends Appearing to a page in a window only); the
            // application's resources and the window's services reach the popup through it.
            page.Parent = Application.Current.Windows[0];
            popupStack.Add(page);
            page.SendAppearing();
            return Task.CompletedTask;
        }

        public Task PopAsync(bool animate = true) =>
            popupStack.Count == 0 ? Task.CompletedTask : RemovePageAsync(popupStack[^1], animate);

        public async Task PopAllAsync(bool animate = true)
        {
            while (popupStack.Count > 0)
            {
                await RemovePageAsync(popupStack[^1], animate);
            }
        }

        public async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (!popupStack.Remove(page))
            {
                return;
            }
            await page.OnDisappearingAnimationBeginAsync();
            page.SendDisappearing();
            page.Parent = null;
        }
    }
}
