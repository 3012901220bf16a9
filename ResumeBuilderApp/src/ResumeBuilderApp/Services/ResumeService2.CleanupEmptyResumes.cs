/*
 * Deletes, one at a time, each résumé whose CalculateCompleteness is exactly zero. Any nonzero
 * score keeps the résumé.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        public async Task CleanupEmptyResumes()
        {
            foreach (Resume resume in await GetResumesAsync())
            {
                if (resume.CalculateCompleteness() != 0)
                {
                    continue;
                }
                await ResumeService.DeleteAllResumeData(resume.Uuid);
            }
        }
    }
}
