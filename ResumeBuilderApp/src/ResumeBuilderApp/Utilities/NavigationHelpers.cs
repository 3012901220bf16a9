/*
 * Pushes a page, then trims the navigation stack so only the root page and the new page remain.
 */
using ResumeBuilderApp.Models;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ResumeBuilderApp.Utilities
{
    static class NavigationHelpers
    {
        public static async Task PushPageAsync(this INavigation navigation, Page editPage)
        {
            await navigation.PushAsync(editPage);
            // Removes the page just below the top each pass, so [root, A, new] becomes [root,
            // new].
            while (navigation.NavigationStack.Count > 2)
                navigation.RemovePage(navigation.NavigationStack[navigation.NavigationStack.Count - 2]);
        }
    }
}
