/*
 * Saves an edited resume over its stored SQLite row, returning the same object on success or null
 * otherwise.
 */
using SQLite;
using System;
using System.Threading.Tasks;
using SQLiteNetExtensionsAsync.Extensions;
using ResumeBuilderApp.Models;


namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        public async Task<Resume> UpdateDefaultResumeAsync(Resume resume)
        {
            Reset();

            int recordCount = await asyncConnection.UpdateAsync(resume);
            // Zero updated rows means no stored row matched this resume's primary key.
            if (recordCount < 1)
                return null;

            return resume;
        }



    }
}
