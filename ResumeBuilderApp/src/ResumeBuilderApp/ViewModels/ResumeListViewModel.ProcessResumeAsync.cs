/*
 * Routes a resume by its request state: the listed states other than DownloadCoordination open the
 * configuration dialog, while DownloadCoordination wraps the resume in a clipboard request and
 * hands it to the render service.
 */
using ResumeBuilderApp.Views;
using ResumeBuilderApp.Enums;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders.Models;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeListViewModel : BaseViewModel
    {
        /// <summary>
        /// Returns void, so callers can't await it or catch its exceptions; any state not listed in
        /// the switch does nothing.
        /// </summary>
        internal async void ProcessResumeAsync(Resume resume, string fileNAme)
        {
            switch (resume.RequestState)
            {
                case RequestState.Some:
                    StartConfigurationDialog();
                    break;

                case RequestState.Configuration:

                    StartConfigurationDialog();

                    break;

                case RequestState.AddedResponsibilities:
                    StartConfigurationDialog();
                    break;
                case RequestState.Couldbe:

                    StartConfigurationDialog();

                    break;
                case RequestState.DownloadCoordination:

                    // Needs Application.Current.MainPage to be set, since its navigation is passed
                    // to the render service along with the wrapped resume.
                    var cb = new ClipboardRequestModel();
                    cb.File = resume;
                    Dependency.Get<IRenderService>().CallRenderService(Application.Current.MainPage.Navigation, cb);
                    break;


                case RequestState.DateManagement:
                    StartConfigurationDialog();
                    break;
            }
        }
    }
}
