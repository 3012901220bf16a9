// Stand-in for the account web service (sign-in service): the accounts registered since the server
// started, kept in memory, one per e-mail address (compared without regard to case).
using System;
using System.Collections.Generic;

namespace ResumeBuilderServer
{
    public class AccountStore
    {
        readonly Dictionary<string, RegisteredAccount> accounts = new Dictionary<string, RegisteredAccount>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Registers the address and returns the new account, or null when it is already registered.</summary>
        public RegisteredAccount Add(string email)
        {
            lock (accounts)
            {
                if (accounts.ContainsKey(email))
                {
                    return null;
                }
                var now = DateTime.UtcNow;
                var account = new RegisteredAccount
                {
                    Uuid = Guid.NewGuid(),
                    Number = "U-" + (accounts.Count + 1),
                    Email = email,
                    Type = "Free",
                    Status = "Active",
                    DateCreated = now,
                    DateUpdated = now,
                    ApiToken = Guid.NewGuid().ToString("N"),
                    ApiTokenExpiration = now.AddDays(30)
                };
                accounts.Add(email, account);
                return account;
            }
        }
    }
}
