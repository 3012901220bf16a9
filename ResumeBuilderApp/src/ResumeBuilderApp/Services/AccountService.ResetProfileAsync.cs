/*
 * Resets the current profile's rating-prompt and intro fields to their defaults, then saves the
 * profile.
 */
using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using static ResumeBuilderApp.App;

namespace ResumeBuilderApp.Services
{
	internal partial class AccountService
	{
		public async Task ResetProfileAsync()
		{
            LocalProfile profile = CurrentProfile;

            // default(DateTime) is DateTime.MinValue, used for both rating dates.
            profile.RateAppLastPrompt = default(DateTime);
            profile.RateAppDate = default(DateTime);
            profile.AppIntro = false;
            profile.RateAppRated = false;
            profile.RateAppPromptCount = 0;

            // The task completes only after this save finishes.
            await SaveProfileAsync(profile);
        }
    }
}
