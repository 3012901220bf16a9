/*
 * Fetches every Account row into a list, calling Reset before the query runs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{

    partial class ResumeService
    {
        public async Task<List<Account>> GetAccountAsync()
        {
            Reset();
            // The query has no filter, so an empty table yields an empty list.
            return await asyncConnection.Table<Account>().ToListAsync();
        }
    }
}
