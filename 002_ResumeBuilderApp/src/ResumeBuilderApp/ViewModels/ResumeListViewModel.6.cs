using System;
using System.Threading.Tasks;

using Xamarin.Forms;

using ResumeBuilderApp.Models;
using ResumeBuilderApp.Views;
using ResumeBuilderApp.Renders;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeListViewModel : BaseViewModel
    {
        private async Task ProcessResumeAsync(Resume resume, string key)
        {
            await SecondaryService.t(resume, key);

            // Reloads only after the awaited call finishes; if that call throws, no reload
            // happens.
            LoadResumes(true);
        }
    }
}
