/*
 * Hands back the given account unchanged, or null when none is given, as a task that completes
 * without waiting.
 */
using ResumeBuilderApp.Models;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ResumeBuilderApp.Services
{
    partial class AccountService
    {
        private async Task<Account> ProcessAccountAsync(Account userToCheck)
        {
            // Both branches return the argument itself, so null in gives null out.
            if (userToCheck == null)
            {
                return null;
            }
            else
            {
                return userToCheck;
            }
        }
    }
}
