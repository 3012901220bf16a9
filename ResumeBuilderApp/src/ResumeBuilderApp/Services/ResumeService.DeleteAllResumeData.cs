/*
 * Loads the résumé with the given id and deletes it. Passing true to DeleteAsync makes the SQLite
 * extension also delete its linked child records.
 */
using System;
using System.Threading.Tasks;

using SQLite;
using SQLiteNetExtensionsAsync.Extensions;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using Xamarin.Essentials;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        public async Task DeleteAllResumeData(Guid resumeId)
        {
            Reset();
            var resume = await LoadResumeByIdAsync(resumeId);
            await asyncConnection.DeleteAsync(resume, true);
        }

    }
}
