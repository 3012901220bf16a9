using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using ResumeBuilderApp.HelpersStd;
using ResumeBuilderApp.Views;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeLayoutViewModel:BaseViewModel
    {
        async Task ProcessSectionAsync(Section section)
        {
            await SecondaryService.ab(section);
            // Runs only after the awaited call completes, and is skipped if it throws.
            SyncSections();
        }
    }
}
