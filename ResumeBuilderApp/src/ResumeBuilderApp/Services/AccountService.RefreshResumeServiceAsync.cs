/*
 * Lets callers refresh the resume service by awaiting ResumeService.RefreshAsync until it
 * finishes.
 */
using System;
using System.Threading.Tasks;

namespace ResumeBuilderApp.Services
{
    internal partial class AccountService
    {
        public async Task RefreshResumeServiceAsync()
        {
            await ResumeService.RefreshAsync();
        }
    }
}
