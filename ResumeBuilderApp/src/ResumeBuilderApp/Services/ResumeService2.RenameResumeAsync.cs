/*
 * Sets the résumé's name and saves it straight through ResumeService, bypassing UpdateResumeAsync,
 * so DateUpdated is left unchanged.
 */
using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        public async Task<Resume> RenameResumeAsync(Resume resume, string resumeName)
        {
            resume.Name = resumeName;
            await ResumeService.SaveResumeAsync(resume);
            return resume;
        }
    }
}
