/*
 * Records a rate-app event on the current profile, then persists the profile. A prompt stamps the
 * UTC time and adds one to the prompt count; a rating stamps the UTC date and sets the rated flag.
 */
using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class AccountService
    {
        public async Task RateApp(RateAppAction action)
        {
            var profile = App.CurrentProfile;
            if (action == RateAppAction.Prompt)
            {
                profile.RateAppLastPrompt = DateTime.UtcNow;
                profile.RateAppPromptCount++;
            }
            else if (action == RateAppAction.Rated)
            {
                profile.RateAppDate = DateTime.UtcNow;
                profile.RateAppRated = true;
            }
            // Any other action value still saves the profile, unchanged.
            await SaveProfileAsync(profile);
        }
    }
}
