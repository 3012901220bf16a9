// Stand-in for the account web service (sign-in service): an account as the server returns it. Enums
// travel as their names, as the app writes them.
using System;

namespace ResumeBuilderServer
{
    public class RegisteredAccount
    {
        public Guid Uuid { get; set; }
        public string Number { get; set; }
        public string Email { get; set; }
        public string Type { get; set; }
        public string Status { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateUpdated { get; set; }
        public string ApiToken { get; set; }
        public DateTime ApiTokenExpiration { get; set; }
    }
}
