/*
 * Inserts a recycled resume through the shared async SQLite connection, and returns it only when a
 * row was written.
 */
using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using SQLiteNetExtensions.Extensions;
using SQLiteNetExtensionsAsync.Extensions;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        public static async Task<RecycleResume> SaveRecycleResumeAsync(RecycleResume R)
        {
            int Result = 0;

            //Save New item
            Result = await asyncConnection.InsertAsync(R);

            // If zero rows were inserted, callers get null instead of the resume.
            return Result > 0 ? R : null;
        }
    }
}
