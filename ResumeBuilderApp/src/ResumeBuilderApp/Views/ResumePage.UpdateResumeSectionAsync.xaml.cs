/*
 * Opens the editing page for one resume entry chosen from a section popup menu. The entry's
 * content type decides which of its model properties is read and which page receives it; nothing
 * else on the resume page is changed here.
 */
using Plugin.InAppBilling;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Button = Xamarin.Forms.Button;
using DependencyService = Xamarin.Forms.DependencyService;
using Grid = Xamarin.Forms.Grid;
using Image = Xamarin.Forms.Image;
using Label = Xamarin.Forms.Label;
using ResumeBuilderApp.SubViewModels;
using ResumeBuilderApp.Controls;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        /// <summary>
        /// Each case checks only the property tied to its type, so an item tagged WorkHistory that
        /// holds only an Education object opens no page.
        /// </summary>
        private async void UpdateResumeSectionAsync(SectionPopupMenu sender, ResumeViewModel.ResumeContentItem resume)
        {
            switch (resume.ResumeContentType)
            {
                case Models.ResumeContentType.WorkHistory:
                    // The null check means no page opens when there is no entry to show.
                    if (resume.Experience != null)
                    {
                        ShowWorkExperienceDetailPage(resume.Experience);
                    }
                    break;

                case Models.ResumeContentType.Education:
                    if (resume.Education != null)
                    {
                        ShowEducationDetailPage(resume.Education);
                    }
                    break;

                case Models.ResumeContentType.Projects:
                    if (resume.Project != null)
                    {
                        ShowProjectDetailPage(resume.Project);
                    }
                    break;

                case Models.ResumeContentType.Certificates:
                    if (resume.Certificate != null)
                    {
                        ShowCertificateDetailPage(resume.Certificate);
                    }
                    break;

                // Custom sections pass their Section object to ShowCustomElementPage rather than
                // to a Show...DetailPage method like the four cases above.
                case Models.ResumeContentType.CustomSection:
                    if (resume.Section != null)
                    {
                        ShowCustomElementPage(resume.Section);
                    }
                    break;

                // Any other content type leaves the page as it is.
                default:
                    break;
            }
        }
    }
}
