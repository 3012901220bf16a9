/*
 * Adds a given resume to the end of the view model's Resumes collection.
 */
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeListViewModel : BaseViewModel
    {
        private void AddResume(Resume resume)
        {
            this.Resumes.Add(resume);
        }
    }
}
