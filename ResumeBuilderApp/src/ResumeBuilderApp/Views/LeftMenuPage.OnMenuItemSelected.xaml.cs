/*
 * Handles a menu selection. It closes the flyout, snaps a non-persisting item's selection back to
 * the current résumé's entry, then broadcasts the item's message.
 */
using ResumeBuilderApp.Models;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class LeftMenuPage : ContentPage
    {
        private void OnMenuItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Runs before the null check, so the flyout closes even when the selection is cleared.
            if (CurrentMainPage != null)
                CurrentMainPage.IsPresented = false;

            var item = e.SelectedItem as LeftMenuItem;
            if (item != null)
            {
                // Selection returns to the first item whose Data equals the current résumé's Uuid
                // string, or null when none matches.
                if (!item.CanPersist)
                    menuList.SelectedItem = leftMenuViewModel.MenuItems.FirstOrDefault(PredicateCache.Instance.Matches);

                // Only MPClear sends Data as a payload. Other messages carry none, so subscribers
                // need the matching signature.
                if (item.Message == Constants.MPClear)
                {
                    MessagingCenter.Send(this, item.Message, item.Data);
                }
                else
                {
                    MessagingCenter.Send(this, item.Message);
                }
            }
        }
    }
}
