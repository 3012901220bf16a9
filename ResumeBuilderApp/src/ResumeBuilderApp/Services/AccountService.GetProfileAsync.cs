/*
 * Returns the first stored local profile. When none exists, it creates a profile with a new random
 * Uuid and stores it first, so callers get a non-null profile.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class AccountService
    {
        public async Task<LocalProfile> GetProfileAsync()
        {
            var profiles = await ResumeService.InitialiseProfile();

            // With several stored profiles, only the first in list order is used.
            var result = profiles.FirstOrDefault();
            if (result == null)
            {
                result = new LocalProfile
                {
                    Uuid = Guid.NewGuid()
                };

                await ResumeService.InsertLocalProfile(result);
            }

            return result;
        }
    }
}
