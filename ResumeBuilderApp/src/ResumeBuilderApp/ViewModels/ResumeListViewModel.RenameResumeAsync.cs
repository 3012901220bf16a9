/*
 * Renames a resume through the resume service, then refreshes the resume list.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;

using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeListViewModel : BaseViewModel
    {
        internal async Task RenameResumeAsync(Resume resume, string key)
        {
            await ResumeService2.RenameResumeAsync(resume, key);

            // This runs only after the awaited rename completes, so if the rename throws, the list
            // is not refreshed.
            UpdateResumes(true);
        }
    }
}
