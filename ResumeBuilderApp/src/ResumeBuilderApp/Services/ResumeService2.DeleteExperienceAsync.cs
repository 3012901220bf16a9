/*
 * Removes an experience from its section, then updates that section's resume.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        public async Task DeleteExperienceAsync(Experience experience)
        {
            experience.ExperienceSection.Experiences.Remove(experience);
            // Runs after the removal, so the resume passed in no longer lists this entry.
            await UpdateResumeAsync(experience.ExperienceSection.Resume);
        }
    }
}
