/*
 * Turns on the current profile's app intro flag and persists it through SaveProfileAsync.
 */
using System.Threading.Tasks;

namespace ResumeBuilderApp.Services
{
	internal partial class AccountService
	{
		public async Task EnableAppIntroAsync()
		{
			var profile = App.CurrentProfile;
			profile.AppIntro = true;
			await SaveProfileAsync(profile);
		}
	}
}
