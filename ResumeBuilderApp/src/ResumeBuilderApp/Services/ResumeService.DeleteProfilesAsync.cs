/*
 * Calls Reset, then deletes all LocalProfile records through the shared async connection,
 * returning DeleteAllAsync's count.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
   internal partial class ResumeService
    {
        async Task<int> DeleteProfilesAsync()
        {
            Reset();
            return await asyncConnection.DeleteAllAsync<LocalProfile>();
        }
    }
}
