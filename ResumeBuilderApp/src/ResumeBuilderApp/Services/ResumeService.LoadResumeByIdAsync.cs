/*
 * Resets the service's state, then loads one resume by its Guid together with all related records,
 * recursively.
 */
using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using SQLiteNetExtensionsAsync.Extensions;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        public async Task<Resume> LoadResumeByIdAsync(Guid resumeId)
        {
            Reset();
            return await asyncConnection.GetWithChildrenAsync<Resume>(resumeId, true);
        }
    }
}
