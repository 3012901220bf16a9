/*
 * Deletes every stored Account row and returns how many rows were removed, zero when the table
 * held none.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        internal async Task<int> RegisterUser()
        {
            Reset();
            return await asyncConnection
            .DeleteAllAsync<Account>(); // delete any account currently in database
        }
    }
}
