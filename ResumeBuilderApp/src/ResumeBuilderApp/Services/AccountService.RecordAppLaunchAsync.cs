/*
 * Increments the launch count on the profile held by App.CurrentProfile, then awaits
 * SaveProfileAsync with that same profile.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class AccountService
    {
        public async Task RecordAppLaunchAsync()
        {
            LocalProfile profile = App.CurrentProfile;
            // A null App.CurrentProfile throws here, before anything is saved.
            profile.AppLaunchCount++;
            await SaveProfileAsync(profile);
        }
    }
}
