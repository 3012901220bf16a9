/*
 * Builds a default résumé, stores it through ResumeService.SaveResumeAsync, and returns the built
 * instance.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        public async Task<Resume> CreateDefaultResumeAsync()
        {
            var result = ResumeFactory.BuildDefaultResume();
            await ResumeService.SaveResumeAsync(result);
            return result;
        }
    }
}
