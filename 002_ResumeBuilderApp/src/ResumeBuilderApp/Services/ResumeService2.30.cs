using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        public async Task SaveAsync(Experience experience)
        {
            // Remove first so the reprocessed resume no longer includes this entry.
            experience.ExperienceSection.Experiences.Remove(experience);
            await ProcessResumeAsync(experience.ExperienceSection.Resume);
        }
    }
}
