/*
 * Returns the first stored account, or, when none is stored, creates, saves and returns a new
 * active one with a fresh Guid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    partial class AccountService
    {
        public async Task<Account> GetDefaultAccount()
        {
            List<Account> accounts = await ResumeService.GetAccountAsync();

            Account account = accounts.FirstOrDefault();
            if (account == null)
            {
                account = new Account
                {
                    Uuid = Guid.NewGuid(),
                    Status = AccountStatus.Active,
                    DateCreated = DateTime.UtcNow,
                    DateUpdated = DateTime.UtcNow
                };
                // The result of ProcessAccountAsync is not used; the caller gets the account built
                // here.
                await ResumeService.ProcessAccountAsync(account);
            }

            return account;
        }
    }
}
