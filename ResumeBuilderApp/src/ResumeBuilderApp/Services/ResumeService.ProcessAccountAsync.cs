/*
 * Saves an Account through the shared async SQLite connection, returning the same object if a row
 * was written, or null otherwise.
 */
using System;
using System.Threading.Tasks;
using SQLite;
using ResumeBuilderApp.Models;
using Xamarin.Essentials;
using SQLiteNetExtensionsAsync.Extensions;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        public async Task<Account> ProcessAccountAsync(Account account)
        {
            // InsertAsync returns the count of rows added, so zero means nothing was stored.
            if(await asyncConnection.InsertAsync(account) > 0)
            {
                return account;
            }
            else
            {
                return null;
            }
        }
    }
}
