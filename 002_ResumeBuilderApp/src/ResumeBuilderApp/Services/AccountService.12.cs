using System;
using System.Threading.Tasks;

namespace ResumeBuilderApp.Services
{
    internal partial class AccountService
    {
        public async Task RefreshPrimaryServiceAsync()
        {
            // Awaited so callers resume only after the refresh finishes, and see its exceptions.
            await PrimaryService.RefreshAsync();
        }
    }
}
