/*
 * Clones the résumé with Clone(true), clears PublicId so the copy has no published identifier,
 * renames it, saves it, and returns it.
 */
using ResumeBuilderApp.Models;
using System;
using System.Threading.Tasks;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        public async Task<Resume> DuplicateResumeAsync(Resume original, string newName)
        {
            var copy = original.Clone(true);
            copy.PublicId = null;
            copy.Name = newName;

            await ResumeService.SaveResumeAsync(copy);

            return copy;

        }

    }
}
