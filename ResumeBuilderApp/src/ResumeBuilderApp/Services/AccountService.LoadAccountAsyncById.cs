/*
 * Fetches the account with the given id through AccountService2, then returns whatever
 * RefreshAccountAsync gives back for it.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class AccountService
    {
        public async Task<Account> LoadAccountAsync(int accountId)
        {
            var account = await AccountService2.GetAccountAsync(accountId);
            return await RefreshAccountAsync(account);
        }
    }
}
