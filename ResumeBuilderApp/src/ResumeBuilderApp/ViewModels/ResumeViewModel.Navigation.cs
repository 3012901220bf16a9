/*
 * Chooses which page to show based on what is already saved. GoToResumeAsync awaits two fetches
 * and opens a start popup only when both come back empty; otherwise it opens the resume list
 * modally. GoToCoverLetterAsync picks between the list and edit pages from a single fetch of the
 * last letter. ImportResume only shows an intro popup.
 */
using Rg.Plugins.Popup.Services;
using ResumeBuilderApp.Extensions;
using ResumeBuilderApp.Helpers;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Test;
using ResumeBuilderApp.Views;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        public async Task GoToResumeAsync()
        {
            var experienceCtrl = Experience.GetInstance();
            var resumeCtrl = ResumeController.GetInstance();
            var ExperienceList = await experienceCtrl.FetchList(Experience.EXPERIENCE_1);
            var ResumeList = await resumeCtrl.FetchList(ResumeController.RESUME_1);
            // Both lists must be empty for the popup, so a single saved experience or resume entry
            // is enough to open the list page.
            if (ExperienceList.Count() == 0 && ResumeList.Count() == 0)
            {
                /* This is new resume(not saved before) */
                await PopupNavigation.Instance.PushAsync(new StartResumePage());
            }
            else
            {
                await App.Current.MainPage.Navigation.PushModalAsync(new ResumeListPage());
            }
        }

        public async Task ImportResume()
        {
            await PopupNavigation.Instance.PushAsync(new AppIntroPage());
        }

        public async Task GoToCoverLetterAsync()
        {
            // A null result is the only signal that no cover letter is stored.
            var letter = await CoverLetterController.GetInstance().FetchLast(CoverLetterController.COVER_LETTER_1);
            /* Go to list of cover letters because we have at least one cover letter */
            if (letter != null)
            {
                await App.Current.MainPage.Navigation.PushModalAsync(new CoverLetterListPage());
            }
            else
            {
                /* Go to edit cover letter page because we do not have any cover letters */
                await App.Current.MainPage.Navigation.PushModalAsync(new EditCoverLetterPage());
            }
        }
    }
}
