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
            var profiles = await PrimaryService.InitialiseProfile();

            var result = profiles.FirstOrDefault();
            if (result == null)
            {
                result = new LocalProfile
                {
                    Uuid = Guid.NewGuid()
                };

                await PrimaryService.InsertLocalProfile(result);
            }

            return result;
        }
    }
}
