using ResumeBuilderApp.Models;
using System;
using System.Threading.Tasks;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        /// <summary>
        /// Stores the given profile in the local SQLite database.
        /// </summary>
        /// <param name="profile">Profile to store</param>
        /// <returns>The stored LocalProfile object, or null if nothing was inserted</returns>
        public async Task<LocalProfile> InsertLocalProfile(LocalProfile profile)
        {
            Reset();

            int inserted = await asyncConnection.InsertAsync(profile);

            return inserted > 0 ? profile : null;
        }
    }
}
