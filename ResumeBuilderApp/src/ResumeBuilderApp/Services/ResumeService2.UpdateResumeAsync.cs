/*
 * Stamps DateUpdated with the current UTC time, saves the résumé and returns the same instance;
 * SyncAsync treats that stamp as the mark of a change.
 */
using ResumeBuilderApp.Models;
using System;
using System.Threading.Tasks;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        public async Task<Resume> UpdateResumeAsync(Resume resume)
        {
            resume.DateUpdated = DateTime.UtcNow;
            await ResumeService.SaveResumeAsync(resume);
            return resume;
        }
    }
}
