/*
 * Saves a resume by inserting it and, recursively, its related child objects, then returns the
 * same instance.
 */
using System.Threading.Tasks;

using SQLiteNetExtensionsAsync.Extensions;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        public async Task<Resume> SaveResumeAsync(Resume resume)
        {
            // Recursive insert writes nested children too, not only direct ones.
            await asyncConnection.InsertWithChildrenAsync(resume, recursive: true);

            return resume;
        }
    }
}
