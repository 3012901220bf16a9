using System.Threading.Tasks;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        public async Task DeleteSectionAsync(Section section)
        {
            Task<Resume> saveTask = SaveResumeAsync(section.Resume);
            App.CurrentResume.DeleteSection(section.Uuid);
            await saveTask;
        }
    }
}
