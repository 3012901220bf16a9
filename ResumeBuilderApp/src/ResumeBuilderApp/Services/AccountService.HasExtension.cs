using System;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class AccountService
    {
        /// <summary>
        /// Whether the current account has a paid subscription that has not ended.
        /// </summary>
        public bool HasExtension()
        {
            var account = App.CurrentAccount;
            return account != null && account.Type != AccountType.Free && account.DateSubscriptionEnd > DateTime.UtcNow;
        }
    }
}
