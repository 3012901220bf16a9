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
            await AccountService.InitializeAsync();
            App.CurrentAccount = await AccountService.GetAccount();
            App.Resumes = await ResumeService2.GetResumesListAsync();
            App.CurrentResume = App.Resumes.First();
            BuildContentItems();
        }
    }
}
