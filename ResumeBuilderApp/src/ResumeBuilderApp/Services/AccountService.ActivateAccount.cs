/*
 * Registers the user with ResumeService, then saves an active copy of the given account and
 * returns whatever ProcessAccountAsync gives back.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class AccountService
    {
        public async Task<Account> ActivateAccount(Account account)
        {
            await ResumeService.RegisterUser();

            // A new Account is built, so the caller's object keeps its status while every other
            // listed field is copied as is. A null account throws only after RegisterUser has
            // already run.
            var activeAccount = new Account
            {
                Uuid = account.Uuid,
                Email = account.Email,
                Number = account.Number,
                ApiToken = account.ApiToken,
                ApiTokenExpiration = account.ApiTokenExpiration,
                Type = account.Type,
                Status = AccountStatus.Active,
                DateSubscriptionEnd = account.DateSubscriptionEnd,
                DateCreated = account.DateCreated,
                DateUpdated = account.DateUpdated
            };

            return await ResumeService.ProcessAccountAsync(activeAccount);
        }
    }
}
