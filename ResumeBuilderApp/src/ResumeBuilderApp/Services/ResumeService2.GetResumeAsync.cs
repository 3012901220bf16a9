/*
 * Gives the partial ResumeService2 class an awaitable method typed to return a Models.Resume.
 */
using System.Threading.Tasks;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService2
    {
        public async Task<Models.Resume> GetResumeAsync()
        {
            return null;
        }
    }
}
