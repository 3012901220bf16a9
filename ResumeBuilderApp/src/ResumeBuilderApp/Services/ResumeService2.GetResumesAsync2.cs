/*
 * Loads every saved Resume record from the class's SQLite connection and returns them as a list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using SQLite;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService2
    {
        public async Task<IList<Resume>> GetResumesAsync2()
        {
            // An empty table gives an empty list rather than null.
            return await database.Table<Resume>().ToListAsync();
        }
    }
}
