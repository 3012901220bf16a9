/*
 * Holds one experience entry for editing and saves it. A new entry is first added to its section
 * and the section's order rewritten, then the whole résumé is updated and synced.
 */
using ResumeBuilderApp.Models;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ResumeBuilderApp.ViewModels
{
    public class EditExperienceViewModel : BaseViewModel
    {
        public EditExperienceViewModel(Experience experience)
        {
            Experience = experience;
        }

        public Experience Experience
        {
            get => _experience;
            set => SetProperty(ref _experience, value);
        }

        internal async Task SaveAsync()
        {
            var section = Experience.ExperienceSection;

            // An empty Uuid marks an entry that isn't stored yet. Existing entries skip straight
            // to the update, so their section order stays as it is.
            if (_experience.Uuid == Guid.Empty)
            {
                section.Resume.AddExperience(section.Uuid, _experience);

                // OrderBy is stable, so entries with equal SortOrder keep their current relative
                // order in the id list.
                section.Resume.SortSectionItems(section.Uuid,
                    section.Experiences.OrderBy(arg => arg.SortOrder).Select(arg => arg.Uuid).ToList());
            }

            await ResumeService2.UpdateResumeAsync(section.Resume);
            // Sync runs only after the update finishes, and not at all if the update throws.
            await ResumeService2.SyncAsync();
        }

        Experience _experience;
    }
}
