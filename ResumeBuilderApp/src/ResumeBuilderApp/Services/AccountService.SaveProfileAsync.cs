using ResumeBuilderApp.Models;
using System.Threading.Tasks;

namespace ResumeBuilderApp.Services
{
	internal partial class AccountService
	{
		//----------------------------
		// save the local profile in the database
		//----------------------------
		public async Task SaveProfileAsync(LocalProfile profile)
		{
			// awaited so the returned task finishes or fails with the store call
			await ResumeService.UpdateAsync(profile);
		}
	}
}
