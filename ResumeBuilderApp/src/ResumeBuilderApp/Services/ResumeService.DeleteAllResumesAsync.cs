/*
 * Loads every résumé with its children and deletes them all. The true flag makes the delete reach
 * each résumé's child records.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using SQLiteNetExtensionsAsync.Extensions;


namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        public async Task DeleteAllResumesAsync()
        {
            Reset();

            List<Resume> resumes = await GetResumeAsync();
            await asyncConnection.DeleteAllAsync(resumes, true);
        }
    }
}
