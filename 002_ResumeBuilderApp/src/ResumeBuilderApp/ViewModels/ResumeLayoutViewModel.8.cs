using System;
using System.Threading.Tasks;
using System.Windows.Input;
using ResumeBuilderApp.LanguageStrings;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

using static Xamarin.Forms.Device;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeLayoutViewModel : BaseViewModel
    {
        public ICommand DeleteResumeCommand { set; get; }
        public ICommand DuplicateResumeCommand { set; get; }
        public ResumeLayoutViewModel()
        {
            DeleteResumeCommand = new Command(async () =>
            {
                var result = await Shell.Current.DisplayAlert(Strings.DeleteResumeText,
                                                              Strings.AreYouSureDeleteResumeText,
                                                              Strings.YesDeleteText,
                                                              Strings.NoText);
                // Declining the alert leaves both the repository and the shared data untouched.
                if (result)
                {
                    await resumeRepository.DeleteItemAsync(Resume);

                    // The refresh is queued onto the main thread because code after the await may
                    // resume elsewhere. It is not awaited.
                    BeginInvokeOnMainThread(() => { BuilderData.UpdateResume(Resume); });
                }
            });
            DuplicateResumeCommand = new Command(async () =>
            {
                Resume resume = new Resume();
                resume = Resume;
                // Id, name and dates are cleared before saving, so the saved copy carries none of
                // these values.
                resume.Id = null;
                resume.Name = null;
                resume.CreateDate = null;
                resume.ModifiedDate = null;
                await resumeRepository.SaveResumeAsync(resume);
                BeginInvokeOnMainThread(() => { BuilderData.UpdateResume(Resume); });
            });
        }

        private async Task LayoutSectionAsync(Section section, int phase)
        {
            await SecondaryService.n(section, phase);
            // Runs only once the service call completes. If that call throws, the section list is
            // not refreshed.
            SyncSections();
        }
    }
}
