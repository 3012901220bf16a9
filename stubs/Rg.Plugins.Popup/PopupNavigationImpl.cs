// Stand-in for Rg.Plugins.Popup's popup stack: keeps the popups shown above the application's main
// page, tells each popup when it appears and disappears, and runs its animation when asked to.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public class PopupNavigationImpl : IPopupNavigation
    {
        private readonly List<PopupPage> popupStack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack => popupStack;

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            if (popupStack.Contains(page))
                throw new InvalidOperationException("The popup is already shown.");
            // The page only joins this list: the library also hands it to the platform to be drawn
            // above the current page, which this stub never does.
            popupStack.Add(page);
            page.Parent = Application.Current?.MainPage;
            page.SendAppearing();
            if (animate && page.IsAnimationEnabled && page.Animation != null)
                await page.Animation.Appearing(page.Content, page);
        }

        public Task PopAsync(bool animate = true)
        {
            if (popupStack.Count == 0)
                throw new InvalidOperationException("No popup is shown.");
            return RemovePageAsync(popupStack[popupStack.Count - 1], animate);
        }

        public async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            if (!popupStack.Contains(page))
                throw new InvalidOperationException("The popup is not shown.");
            if (animate && page.IsAnimationEnabled && page.Animation != null)
                await page.Animation.Disappearing(page.Content, page);
            popupStack.Remove(page);
            page.SendDisappearing();
            page.Parent = null;
        }
    }
}
