using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using ResumeBuilderApp;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Views;

namespace ResumeBuilderApp.Services
{
    class AccountService
    {
        /// <summary>
        /// Each access resolves the service through DependencyService, so this class keeps no
        /// reference of its own.
        /// </summary>
        ResumeService PrimaryService => DependencyService.Get<ResumeService>();
        AccountService2 SecondaryService => DependencyService.Get<AccountService2>();

        public Task<Account> LoadAccountAsync()
        {
            return Task.Run<Account>(async () =>
            {
                var phones = await PrimaryService.RequestContactAsync();
                // A null result means no numbers came back, and the pick dialog is not shown.
                if (phones != null)
                {
                    var itemArray = phones.Values.ToArray();
                    var accountArray = phones.Keys.ToArray();
                    var resultStr = await SecondaryService.AskContacts("Select phone number please!", "Cancel", itemArray);
                }

                return null;
            });
        }
    }
}
