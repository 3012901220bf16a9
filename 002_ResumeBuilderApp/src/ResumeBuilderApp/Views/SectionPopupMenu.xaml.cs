using Rg.Plugins.Popup.Pages;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Models;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class SectionPopupMenu : PopupPage
    {
        public SectionPopupMenu(ImageButton button)
        {
            MenuItemActionHandler handler = new MenuItemActionHandler();
            handler.Page = this;

            InitializeComponent();

            ResumeViewModel.ResumeContentItem item = button.BindingContext as ResumeViewModel.ResumeContentItem;
            handler.Item = item;
            if (item == null)
                return;

            menuButton = button;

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

            var tapEvent = new TapGestureRecognizer();
            tapEvent.Tapped += handler.OnMenuItemTapped;
            sectionSettingsStackLayout.GestureRecognizers.Add(tapEvent);
            deleteStackLayout.GestureRecognizers.Add(tapEvent);
            moveUpStackLayout.GestureRecognizers.Add(tapEvent);
            moveDownStackLayout.GestureRecognizers.Add(tapEvent);
            moveToTopStackLayout.GestureRecognizers.Add(tapEvent);
            moveToBottomStackLayout.GestureRecognizers.Add(tapEvent);
        }

    }
}
