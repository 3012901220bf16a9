/*
 * Posts an account to the web API and returns the account the service sends back. Connectivity, a
 * null account, and a missing email or password are all checked before any request is sent.
 */
using Newtonsoft.Json;
using ResumeBuilderApp.Models;
using System.Net.Http;
using System.Threading.Tasks;
using static ResumeBuilderApp.Services.WebApiExceptions;

namespace ResumeBuilderApp.Services
{
    partial class AccountService2
    {
        public async Task<Account> Account(Account data)
        {
            EnsureInternetAccess();

            // All three input checks throw BadRequestException with the same resource message.
            if (data is null) throw new BadRequestException(StringResources.GetString(7107));
            if (string.IsNullOrEmpty(data.Email))
            {
                throw new BadRequestException(StringResources.GetString(7107));
            }
            if (string.IsNullOrEmpty(data.Password))
            {
                throw new BadRequestException(StringResources.GetString(7107));
            }

            HttpResponseMessage response = await client.PostAsync(StringResources.GetString(6691), CreateContent(data));

            // The body is read before the status check because both the failure and success
            // branches parse it.
            string resolveBody = await response.Content.ReadAsStringAsync();

            if (!response.IsSuccessStatusCode)//code 4xx, 5xx
            {
                // Every 4xx or 5xx status becomes BadRequestException, carrying the Message field
                // of the JSON error body.
                throw new BadRequestException(JsonConvert.DeserializeObject<ApiMessage>(resolveBody).Message);
            }

            return JsonConvert.DeserializeObject<Account>(resolveBody);
        }
    }
}
