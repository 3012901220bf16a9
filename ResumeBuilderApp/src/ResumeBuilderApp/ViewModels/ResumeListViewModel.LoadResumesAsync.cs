/*
 * Fetches one resume by key, then triggers a list reload and appends the fetched resume to the
 * shared App.Resumes collection.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Utility;
using ResumeBuilderApp.Views;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeListViewModel : BaseViewModel
    {
        private async Task LoadResumesAsync(string key)
        {
            // If this fetch throws, the exception leaves the method before the reload or the
            // append.
            Resume resume = await ResumeService2.GetResumeAsync(key);
            LoadResumes(true);
            // The append happens after LoadResumes(true) is called.
            App.Resumes.Add(resume);
        }
    }
}
