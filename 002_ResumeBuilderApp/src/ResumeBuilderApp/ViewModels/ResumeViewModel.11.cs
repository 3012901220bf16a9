using System;
using System.Linq;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    /// <summary>
    /// Resume view model class to set up application.
    /// </summary>
    public partial class ResumeViewModel : BaseViewModel
    {
        /// <summary>
        /// Asynchronous method to setup application.
        /// </summary>
        async Task Setup()
        {
            await PrimaryService.InitializeAsync();
            App.CurrentAccount = await PrimaryService.GetAccount();
            App.Resumes = await SecondaryService.GetResumesListAsync();
            App.CurrentResume = App.Resumes.First();
            BuildContentItems();
        }
    }
}
