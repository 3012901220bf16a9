/*
 * Closes the open popup, then appends count header entries to a non-null section; a null section
 * leaves the popup open.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using System;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeLayoutViewModel : BaseViewModel
    {
        internal async void LayoutSectionAsync(Section section, int count = 1)
        {
            if (section != null)
            {
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync();
                // A count of 0 or less adds nothing, though the popup has already closed; the
                // default adds one entry.
                for (int i = 0; i < count; i++)
                {
                    var sectionDetail = new SectionDetails
                    {
                        Id = 1,
                        Header = true
                    };

                    section.SectionDetails.Add(sectionDetail);
                }
            }
        }
    }
}
