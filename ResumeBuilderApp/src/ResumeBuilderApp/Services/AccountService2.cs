/*
 * Moves resume data received from the web into each resume's own section collections and format,
 * emptying the transfer properties and returning the same sync object.
 */
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class AccountService2
    {
        private SynchronizationDto ApplyWebResumeUpdates(SynchronizationDto sync)
        {
            // With no updated resumes, the sync passes through unchanged.
            if (sync.WebUpdatedResumes == null)
            {
                return sync;
            }
            foreach (var updatedResume in sync.WebUpdatedResumes)
            {
                if (updatedResume.SectionsSyncDto != null)
                {
                    foreach (var webSection in updatedResume.SectionsSyncDto)
                    {
                        // The back-reference is set before the type checks, so every section
                        // points at its resume, even one that matches none of the four types.
                        webSection.Resume = updatedResume;
                        if (webSection is ContactSection contact)
                        {
                            updatedResume.ContactSections.Add(contact);
                        }
                        if (webSection is EducationSection education)
                        {
                            updatedResume.EducationSections.Add(education);
                        }
                        if (webSection is ExperienceSection experience)
                        {
                            updatedResume.ExperienceSections.Add(experience);
                        }
                        if (webSection is TextSection text)
                        {
                            updatedResume.TextSections.Add(text);
                        }
                    }

                    // Clearing after the loop keeps a second call from adding the same sections
                    // again; clearing inside the foreach would throw.
                    updatedResume.SectionsSyncDto.Clear();
                }

                if (updatedResume.FormatSyncDto != null)
                {
                    updatedResume.Format = updatedResume.FormatSyncDto;
                    // Nulling the transfer field means a repeated call leaves Format alone.
                    updatedResume.FormatSyncDto = null;
                }
            }

            // The input object is changed in place and returned, not copied.
            return sync;
        }
    }
}
