/*
 * Builds the action menu for one résumé entry's menu button. The ResumeContentItem bound to the
 * button decides which move, settings and delete lines show. One tap recognizer on all lines hands
 * taps to MenuItemActionHandler, which sends the chosen action through MessagingCenter and closes
 * the popup, leaving the change itself to subscribers.
 */
using System;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Models;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class SectionPopupMenu : PopupPage
    {
        /// <summary>
        /// Kept only when the button is bound to a ResumeContentItem; UpdateMenuPosition reads it
        /// to place the frame beside that button.
        /// </summary>
        private ImageButton menuButton;
        private bool experienceForm;

        public SectionPopupMenu(ImageButton button)
        {
            MenuItemActionHandler handler = new MenuItemActionHandler();
            // The handler needs the page so it can tell which line was tapped, by comparing the
            // sender with the page's stack layouts.
            handler.Page = this;

            InitializeComponent();

            ResumeViewModel.ResumeContentItem item = button.BindingContext as ResumeViewModel.ResumeContentItem;
            handler.Item = item;
            // Without a ResumeContentItem, the lines keep the visibility InitializeComponent gave
            // them and no tap recognizer is attached, so taps on them do nothing.
            if (item == null)
                return;

            menuButton = button;

            // All four move lines start visible and are hidden by position. A first item hides up
            // and top, a last item hides down and bottom, and an item that is both shows none of
            // them.
            moveUpStackLayout.IsVisible = true;
            moveDownStackLayout.IsVisible = true;
            moveToTopStackLayout.IsVisible = true;
            moveToBottomStackLayout.IsVisible = true;

            if (item.IsLast)
            {
                moveDownStackLayout.IsVisible = false;
                moveToBottomStackLayout.IsVisible = false;
            }

            if (item.IsFirst)
            {
                moveUpStackLayout.IsVisible = false;
                moveToTopStackLayout.IsVisible = false;
            }

            // Settings and delete start hidden. The five types below show both, an Education or
            // Experience entry shows delete only, and any other item shows neither.
            sectionSettingsStackLayout.IsVisible = false;
            deleteStackLayout.IsVisible = false;

            if (item.Item is ResumeBuilderApp.Models.ContactSection)
            {
                sectionSettingsStackLayout.IsVisible = true;
                deleteStackLayout.IsVisible = true;
            }

            if (item.Item is ResumeBuilderApp.Models.TextSection)
            {
                sectionSettingsStackLayout.IsVisible = true;
                deleteStackLayout.IsVisible = true;
            }

            if (item.Item is ResumeBuilderApp.Models.EducationSection)
            {
                sectionSettingsStackLayout.IsVisible = true;
                deleteStackLayout.IsVisible = true;
            }

            if (item.Item is ResumeBuilderApp.Models.ExperienceSection)
            {
                sectionSettingsStackLayout.IsVisible = true;
                deleteStackLayout.IsVisible = true;
            }

            if (item.Item is ResumeBuilderApp.Models.Letter)
            {
                sectionSettingsStackLayout.IsVisible = true;
                deleteStackLayout.IsVisible = true;
            }

            if (item.Item is ResumeBuilderApp.Models.Education)
            {
                deleteStackLayout.IsVisible = true;
            }

            if (item.Item is ResumeBuilderApp.Models.Experience)
            {
                deleteStackLayout.IsVisible = true;
            }

            // One recognizer serves all six lines; OnMenuItemTapped tells them apart by the sender
            // it is raised with.
            var tapEvent = new TapGestureRecognizer();
            tapEvent.Tapped += handler.OnMenuItemTapped;
            sectionSettingsStackLayout.GestureRecognizers.Add(tapEvent);
            deleteStackLayout.GestureRecognizers.Add(tapEvent);
            moveUpStackLayout.GestureRecognizers.Add(tapEvent);
            moveDownStackLayout.GestureRecognizers.Add(tapEvent);
            moveToTopStackLayout.GestureRecognizers.Add(tapEvent);
            moveToBottomStackLayout.GestureRecognizers.Add(tapEvent);
        }

        /// <summary>
        /// Sends the entry of the tapped menu line to the pages and view models that act on it, and
        /// closes the menu.
        /// </summary>
        private class MenuItemActionHandler
        {
            public SectionPopupMenu Page;
            public ResumeViewModel.ResumeContentItem Item;

            /// <summary>
            /// Each line maps to one MessageKeys message. It is sent with this page as sender and
            /// the item as argument, so only subscribers to SectionPopupMenu messages with that key
            /// receive it.
            /// </summary>
            public async void OnMenuItemTapped(object sender, EventArgs e)
            {
                string message = null;
                if (sender == Page.sectionSettingsStackLayout)
                    message = MessageKeys.PopupMenuRename;
                else if (sender == Page.deleteStackLayout)
                    message = MessageKeys.PopupMenuDelete;
                else if (sender == Page.moveUpStackLayout)
                    message = MessageKeys.PopupMenuMoveUp;
                else if (sender == Page.moveDownStackLayout)
                    message = MessageKeys.PopupMenuMoveDown;
                else if (sender == Page.moveToTopStackLayout)
                    message = MessageKeys.PopupMenuMoveTop;
                else if (sender == Page.moveToBottomStackLayout)
                    message = MessageKeys.PopupMenuMoveBottom;
                if (message != null)
                    MessagingCenter.Send(Page, message, Item);
                // The popup closes whether or not a message was sent.
                await PopupNavigation.Instance.PopAsync();
            }
        }

    }
}
