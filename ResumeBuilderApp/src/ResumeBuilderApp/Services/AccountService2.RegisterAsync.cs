/*
 * Registers an account with the web API and returns the account from the reply. After the
 * connectivity check, a null account or an empty email or password throws BadRequestException
 * before any request is sent.
 */
using Newtonsoft.Json;
using ResumeBuilderApp.Models;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using static ResumeBuilderApp.Services.WebApiExceptions;

namespace ResumeBuilderApp.Services
{
    internal partial class AccountService2
    {
        public async Task<Account> RegisterAsync(Account account)
        {
            EnsureInternetAccess();

            if (account == null || string.IsNullOrEmpty(account.Email) || string.IsNullOrEmpty(account.Password))
            {
                throw new BadRequestException(StringResources.GetString(6686));
            }

            // The relative path resolves under the shared client's base address.
            HttpResponseMessage httpResponse = await client.PostAsync("api/account/register", CreateContent(account));

            string content = await httpResponse.Content.ReadAsStringAsync();

            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<Account>(content);
            }
            else
            {
                // Any non-success status, not only 400, becomes BadRequestException with the JSON
                // error body's Message.
                throw new BadRequestException(JsonConvert.DeserializeObject<ApiMessage>(content).Message);
            }
        }
    }
}
