/*
 * Saves an edited résumé through the service, swaps the returned copy into the app-wide list by
 * Uuid, then reloads the list.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using System;
using System.Linq;
using Xamarin.Essentials;
using System.Threading.Tasks;
using Aspose.Words;
using ResumeBuilderApp.Views;
using ResumeBuilderApp.Services;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
   public partial class ResumeListViewModel : BaseViewModel
   {
        private async Task SaveResumeAsync(Resume resume, string key)
        {
            // The returned object, not the passed-in one, goes into App.Resumes, and its Uuid
            // picks the entry to remove.
            var saved = await ResumeService2.UpdateResumeAsync(resume, key);
            // Replaces the résumé's old entry with the service's returned object.
            App.Resumes.Remove(App.Resumes.FirstOrDefault(r => r.Uuid == saved.Uuid));
            App.Resumes.Add(saved);
            // Runs after the swap, so the reload sees the updated collection.
            LoadResumes(true);
        }
    }
}
