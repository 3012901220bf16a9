using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private static async Task ShowSectionMenuAsync(object sender)
        {
            // Passing false shows the menu without animation; a non-ImageButton sender is passed
            // as null.
            await PopupNavigation.Instance.PushAsync(new SectionPopupMenu(sender as ImageButton), false);
        }

        // The row buttons the item templates wire: the menu button, and the add buttons of the
        // education and experience sections and of the add rows.
        private async void OnFirstClicked(object sender, EventArgs e) => await ShowSectionMenuAsync(sender);

        private void OnSecondClicked(object sender, EventArgs e) => OnAddEducationClicked(sender);

        private void OnActionClicked(object sender, EventArgs e) => Experience_Tapped(sender, e);

        private void OnResumeActionClicked(object sender, EventArgs e) => AddExperienceClick(sender, e);

        private async void OnAddButtonClicked(object sender, EventArgs e) => await InitializeEmptyResumeObject();
    }
}
