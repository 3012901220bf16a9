/*
 * Creates a new experience entry tied to the given resume's experience list, awaits its company,
 * position and date edits one after another, then returns that resume.
 */
using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Views;


namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {

        public async Task<Resume> SaveResumeAsync(Resume ParentResume)
        {
            Experience exp1 = new Experience();
            exp1.ParentList = ParentResume.ExperienceList;

            await exp1.EditCompName();
            await exp1.EditPosition();
            await exp1.EditDate();

            // The same Resume object that was passed in is returned; this method creates no new
            // Resume.
            return ParentResume;
        }
    }
}
