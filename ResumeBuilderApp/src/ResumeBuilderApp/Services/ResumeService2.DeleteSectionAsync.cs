/*
 * Removes the section by Uuid from App.CurrentResume, then passes section.Resume on to
 * UpdateResumeAsync.
 */
using System.Threading.Tasks;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        public async Task DeleteSectionAsync(Section section)
        {
            App.CurrentResume.DeleteSection(section.Uuid);
            await UpdateResumeAsync(section.Resume);
        }
    }
}
