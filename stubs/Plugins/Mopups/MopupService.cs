// Stand-in for Mopups (NuGet, not served here): MopupService.Instance keeps the stack of popups shown,
// pushing each as a modal page on the main page's navigation and popping it when removed. A popup that
// leaves the modal stack otherwise (the back button) leaves PopupStack too, as Mopups pops it on back.
using System.Collections.Generic;
using System.Linq;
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

        Application watched;

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            if (watched != Application.Current)
            {
                watched = Application.Current;
                watched.ModalPopped += (sender, e) => popupStack.Remove(e.Modal as PopupPage);
            }
            page.Host = Application.Current.MainPage.Navigation;
            popupStack.Add(page);
            await page.Host.PushModalAsync(page, animate);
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
            // MAUI pops only the top modal page: a popup with another modal page above it leaves
            // PopupStack but stays in the modal stack.
            if (page.Host.ModalStack.LastOrDefault() == page)
            {
                await page.Host.PopModalAsync(animate);
            }
            page.Host = null;
        }
    }
}
