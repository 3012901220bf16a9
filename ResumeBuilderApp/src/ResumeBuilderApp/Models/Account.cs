/*
 * Holds one account record mapped to a table by the SQLite library, with identity, contact,
 * status, subscription, API token and sync timestamp columns. Rows are keyed by a Guid, and
 * whether the account is local is worked out from Number rather than stored.
 */
using System;
using SQLite;
namespace ResumeBuilderApp.Models
{
    public class Account
    {
        /// <summary>
        /// Uuid is the table key, so each row needs its own Guid.
        /// </summary>
        [PrimaryKey]
        public Guid Uuid { get; set; }
        public string Number  { get; set; }
        public string Firstname { get; set;}
        public string Lastname { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Ip { get; set; }
        public string Referrer { get; set; }
        public AccountType Type { get; set; }
        public AccountStatus Status { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateUpdated { get; set; }
        public DateTime DateLastLogon { get; set; }
        public DateTime DateSubscriptionEnd { get; set; }
        public string Password { get; set; }
        public TutorialType Tutorial { get; set; }
        public string ApiToken { get; set; }
        public DateTime ApiTokenExpiration { get; set; }
        public DateTime LastSyncDeviceTime { get; set; }
        public DateTime LastSyncWebTime { get; set; }

        /// <summary>
        /// True when Number is null or empty. Any other Number, even whitespace only, makes the
        /// account non-local.
        /// </summary>
        public bool IsLocalAccount
        {
            get { return string.IsNullOrEmpty(Number); }
        }
    }
}
