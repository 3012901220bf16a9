/*
 * Shows a section popup menu for a resume item and, depending on the chosen index, opens the app's
 * system settings page or navigates to the cover letter page.
 */
using ResumeBuilderApp.Data;
using ResumeBuilderApp.Domain;
using ResumeBuilderApp.Views;
using System;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using static ResumeBuilderApp.Domain.Resume;

namespace ResumeBuilderApp.ViewModels
{
	public partial class ResumeViewModel : BaseViewModel
	{
        async void HandleSectionMenuAsync2(SectionPopupMenu menu, ResumeContentItem item)
        {
            var selected = -1;

            // When the item has no content, the menu is never shown and selected stays at -1, so
            // nothing happens.
            if (item.Any())
            {
                // Only indexes 0 and 1 trigger an action; any other returned value falls through
                // with no effect.
                selected = await menu.ShowMenu("Effect");

                if (selected == 0)
                    AppInfo.ShowSettingsUI();

                if (selected == 1)
                    await Shell.Current.GoToAsync(nameof(CoverLetterPage));
            }
        }
    }
}
