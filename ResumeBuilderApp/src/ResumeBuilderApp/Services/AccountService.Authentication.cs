using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class AccountService
    {
        /// <summary>
        /// Logs in on the web service; the account it returns becomes the one stored on this device.
        /// </summary>
        public async Task<Account> Login(Account account)
        {
            Account webAccount = await AccountService2.Account(account);
            return await ActivateAccount(webAccount);
        }

        /// <summary>
        /// Registers on the web service; the account it returns becomes the one stored on this device.
        /// </summary>
        public async Task<Account> Register(Account account)
        {
            Account webAccount = await AccountService2.RegisterAsync(account);
            return await ActivateAccount(webAccount);
        }

        /// <summary>
        /// Logs out: forgets the web account and the résumé data kept for it, and returns the new local account.
        /// </summary>
        public async Task<Account> Logout()
        {
            await ResumeService.DeleteAllDataAsync();
            await ResumeService.RegisterUser();
            return await GetDefaultAccount();
        }
    }
}
