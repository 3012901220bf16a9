/*
 * Writes an account's changes to its existing database row and returns that account on success, or
 * null otherwise.
 */
using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using SQLiteNetExtensionsAsync.Extensions;
using Xamarin.Forms;
using Plugin.InAppBilling;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        internal async Task<Account> UpdateAccountAsync(Account account)
        {
            Reset();

            // If zero rows are updated, for example when no stored row has this account's key, the
            // method returns null.
            return (await asyncConnection.UpdateAsync(account)) > 0 ? account : null;
        }
    }
}
