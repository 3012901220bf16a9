/*
 * Calls Reset, then saves a resume to SQLite and returns the same object it was given.
 */
using System.Threading.Tasks;
using SQLiteNetExtensionsAsync.Extensions;
using ResumeBuilderApp.Models;


namespace ResumeBuilderApp.Services
{
    partial class ResumeService
    {
        public async Task<Resume> SaveResumeAsync(Resume resume)
        {
            Reset();

            // Passing true makes the insert-or-replace also save the resume's nested child
            // objects.
            await asyncConnection.InsertOrReplaceWithChildrenAsync(resume, true);

            return resume;
        }
    }
}
